/*
 * Carries one album media record as a protobuf-net message. The constructor seeds the string
 * fields with empty strings. ToProtoBufByteArray and SaveToStream write the object with a Base128
 * length prefix, and LoadFromStream reads one such prefixed message back into an existing
 * instance. Writer and reader must both use the length-prefixed form, because
 * MergeWithLengthPrefix expects a prefix before the body.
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
    public class CONTRACT_ALBUM_MEDIA_dto : DataTransferObject
    {
        /// <summary>
        /// Strings start as empty rather than null, while the byte arrays and creation_date are
        /// left null.
        /// </summary>
        public CONTRACT_ALBUM_MEDIA_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            contract_id = "";
            file_name = "";
            media_type = "";
            title = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The prefix is the body length as a varint, so a 300-byte body is preceded by the
                // two bytes 0xAC 0x02.
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [ProtoMember(2220)]
        public byte[] contract_album_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid contract_album_gref_GUID
        {
            get
            {
                if (contract_album_gref == null) { return Guid.Empty; }
                return contract_album_gref.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2221)]
        public string contract_id { get; set; }
        [ProtoMember(2222)]
        public DateTime? creation_date { get; set; }
        [ProtoMember(2223)]
        public string file_name { get; set; }
        [ProtoMember(2225)]
        public byte[] media_blob_h { get; set; }
        [ProtoMember(2226)]
        public string media_type { get; set; }
        [ProtoMember(2227)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2228)]
        public string title { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merge keeps any value the stream does not carry, so loading into a reused instance
            // can leave fields from the previous record in place.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
