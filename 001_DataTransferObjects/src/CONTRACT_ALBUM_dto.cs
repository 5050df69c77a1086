/*
 * Carries one contract album record with the same protobuf-net pattern as the media record: string
 * defaults set in the constructor, length-prefixed writes to a byte array or to a caller's stream,
 * and a length-prefixed merge back in. Several such records can sit one after another in a single
 * stream, since each read consumes exactly one prefix and its body.
 */
#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using ProtoBuf;
using SOLRITRA.SimpleLib;

#endregion

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONTRACT_ALBUM_dto : DataTransferObject
    {
        public CONTRACT_ALBUM_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            contract_id = "";
            location = "";
            title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [ProtoMember(2214)]
        public string contract_id { get; set; }
        [ProtoMember(2215)]
        public DateTime? creation_date { get; set; }
        [ProtoMember(2216)]
        public byte[] feature_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid feature_gref_GUID
        {
            // This property is read-only and derived on every access, so a new value has to be set
            // through feature_gref; a null array gives Guid.Empty.
            get
            {
                if (feature_gref == null) { return Guid.Empty; }
                return feature_gref.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2217)]
        public string location { get; set; }
        /// <summary>
        /// Overrides the base class property so the identifier gets its own tag, 2218, in this
        /// contract.
        /// </summary>
        [ProtoMember(2218)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2219)]
        public string title { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
