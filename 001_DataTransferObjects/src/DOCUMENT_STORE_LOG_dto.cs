/*
 * Holds one document-store log record, with strings, a sequence number, a byte-array payload and
 * two byte-array identifiers, and serializes it as a length-prefixed protobuf-net message. The
 * constructor empties the five strings, and the byte arrays start as null. parent_guid_GUID gives
 * a Guid view of parent_guid without changing it, and since it is not tagged it never enters the
 * message.
 */
using System;
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DOCUMENT_STORE_LOG_dto : DataTransferObject
    {
        public DOCUMENT_STORE_LOG_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            contract_id = "";
            document_detail = "";
            document_type_id = "";
            parent_table = "";
            source_ref = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DOCUMENT_STORE_LOG_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(3060)]
        public string contract_id { get; set; }
        /// <summary>
        /// document_data_h stays null unless assigned, and a null array is not written. A large
        /// payload makes the Base128 length prefix grow, by one byte for each further seven bits of
        /// length.
        /// </summary>
        [ProtoMember(3062)]
        public byte[] document_data_h { get; set; }
        [ProtoMember(3063)]
        public string document_detail { get; set; }
        [ProtoMember(3064)]
        public string document_type_id { get; set; }
        [ProtoMember(3065)]
        public byte[] parent_guid { get; set; }
        /// <summary>
        /// Not serialized, because it has no ProtoMember tag. The value is recomputed on every
        /// read. A null parent_guid returns Guid.Empty without calling the converter; any other
        /// array, empty or not, is passed to NormalByteArrayToGuid.
        /// </summary>
        public Guid parent_guid_GUID {
            get
            {
                if (this.parent_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.parent_guid);
                }
                return Guid.Empty;
            }
        }
        [ProtoMember(3066)]
        public string parent_table { get; set; }
        /// <summary>
        /// On this override, rec_guid uses tag 3067, and it is null until assigned.
        /// </summary>
        [ProtoMember(3067)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3068)]
        public int sequence { get; set; }
        [ProtoMember(3069)]
        public string source_ref { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DOCUMENT_STORE_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // One length-prefixed message is merged into this instance. Absent members, such as a
            // null parent_guid or a zero sequence, keep their present values.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DOCUMENT_STORE_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
