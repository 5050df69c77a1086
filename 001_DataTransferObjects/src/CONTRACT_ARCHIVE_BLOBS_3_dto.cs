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
    /// <summary>
    /// Holds blob_data_h as raw bytes inside the one message, so the entire blob is in memory on
    /// both save and load.
    /// </summary>
    [ProtoContract]
    public class CONTRACT_ARCHIVE_BLOBS_3_dto : DataTransferObject
    {
        public CONTRACT_ARCHIVE_BLOBS_3_dto() { SetStandardDefaults(); }
        void SetStandardDefaults()
        {
            property_name = "";
            source_table = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                // The returned array is a copy. With a large blob the data exists twice until the
                // stream is disposed at the end of the using block.
                return s.ToArray();
            }
        }

        [ProtoMember(2260)]
        public byte[] blob_data_h { get; set; }
        [ProtoMember(2261)]
        public byte[] contract_archive_3_gref { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid contract_archive_3_gref_GUID
        {
            get
            {
                // A null archive link reads as Guid.Empty.
                if (contract_archive_3_gref == null) { return Guid.Empty; }
                return contract_archive_3_gref.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2262)]
        public string property_name { get; set; }
        [ProtoMember(2263)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2264)]
        public byte[] source_rec_guid { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid source_rec_guid_GUID
        {
            get
            {
                // A null source record reads as Guid.Empty. There is no setter, so assign
                // source_rec_guid.
                if (source_rec_guid == null) { return Guid.Empty; }
                return source_rec_guid.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2265)]
        public string source_table { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Merge keeps fields the message omits, so a reused instance may hold a previous blob.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
