/*
 * Holds one archived source-table entry and moves it through protobuf-net as a length-prefixed
 * message, with source_table as its only string default. ToProtoBufByteArray and SaveToStream
 * produce the same bytes: the first into a new array and the second into a stream the caller owns.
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
    public class CONTRACT_ARCHIVE_TABLES_3_dto : DataTransferObject
    {
        public CONTRACT_ARCHIVE_TABLES_3_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            source_table = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                // ToArray copies the whole buffer regardless of the stream's position, and it runs
                // before the using block disposes the stream.
                return s.ToArray();
            }
        }

        [ProtoMember(2266)]
        public byte[] contract_archive_3_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid contract_archive_3_gref_GUID
        {
            get
            {
                if (contract_archive_3_gref == null) { return Guid.Empty; }
                return contract_archive_3_gref.NormalByteArrayToGuid();
            }
        }
        /// <summary>
        /// Tag 2268 takes three bytes as a field key: (2268 &lt;&lt; 3) | 2 = 18146, which is above
        /// the two-byte varint limit of 16383.
        /// </summary>
        [ProtoMember(2268)]
        public byte[] export_h { get; set; }
        [ProtoMember(2269)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2270)]
        public string source_table { get; set; }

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
