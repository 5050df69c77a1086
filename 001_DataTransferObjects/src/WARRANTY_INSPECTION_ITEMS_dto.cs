/*
 * Holds one record that ties a warranty to an item by text ids and two GUIDs kept as raw bytes,
 * and moves it to and from protobuf. ToProtoBufByteArray and SaveToStream both write one message
 * behind a varint length prefix, so either output can be read back by LoadFromStream.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DataTransferObjects
{
    [ProtoContract]
    public class WARRANTY_INSPECTION_ITEMS_dto : DataTransferObject
    {
        /// <summary>
        /// New instances get empty, not null, id strings, while the byte arrays stay null.
        /// </summary>
        public WARRANTY_INSPECTION_ITEMS_dto() { SetStandardDefaults(); }

        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.war_id = "";
            this.waritem_id = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (var stream = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }


        [ProtoBuf.ProtoMember(10792)]
        public string contract_id { get; set; }


        [ProtoBuf.ProtoMember(10793)]
        public override byte[] rec_guid { get; set; }


        [ProtoBuf.ProtoMember(10798)]
        public string war_id { get; set; }


        [ProtoBuf.ProtoMember(10795)]
        public string waritem_id { get; set; }


        [ProtoBuf.ProtoMember(10796)]
        public byte[] warranty_inspection_gref { get; set; }

        public Guid warranty_inspection_gref_GUID
        {
            get
            {
                // A null array gives Guid.Empty without calling the converter. This property has
                // no ProtoMember tag, so it is recomputed on each read and never serialized.
                return this.warranty_inspection_gref != null ? GuidExtensions.NormalByteArrayToGuid(warranty_inspection_gref) : Guid.Empty;
            }
        }


        [ProtoBuf.ProtoMember(10797)]
        public byte[] warranty_item_gref { get; set; }

        public Guid warranty_item_gref_GUID
        {
            get
            {
                return this.warranty_item_gref != null ? GuidExtensions.NormalByteArrayToGuid(warranty_item_gref) : Guid.Empty;
            }
        }


        public void SaveToStream(System.IO.Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge overwrites only the fields present in the message, so all other fields keep
            // their current values.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
