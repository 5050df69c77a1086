/*
 * Holds one record that describes a table by name, version and collection mode, plus four parallel
 * groups of from, to, size and hash values and a scan_to value, serialized through protobuf-net
 * with a base-128 length prefix. Only collection_mode, sync_id and table_name get defaults, empty
 * strings. Every decimal starts at 0 and every hash array starts null.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SYNC_COLLECTION_INFO_dto : DataTransferObject
    {
        #region Constructor
        public SYNC_COLLECTION_INFO_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Only these three strings are defaulted; the seg hash arrays and rec_guid remain null
        /// after construction.
        /// </summary>
        private void SetStandardDefaults()
        {
                collection_mode = "";
                sync_id = "";
                table_name = "";
        }
        #endregion
        #region IDataTransferObject
        public override byte[] ToProtoBufByteArray()
        {
            // The provider's stream must be a MemoryStream or the cast throws; it is disposed
            // after the bytes are copied.
            using (MemoryStream stream = (MemoryStream)MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        #endregion
        #region property: collection_mode
        [ProtoMember(10263)]
        public string collection_mode { get; set; }
        #endregion
        #region property: rec_guid
        [ProtoMember(10264)]
        public override byte[] rec_guid { get; set; }
        #endregion
        #region property: scan_to
        [ProtoMember(10265)]
        public decimal scan_to { get; set; }
        #endregion
        #region property: seg0_from
        /// <summary>
        /// Each group segN keeps the same four members (from, hash, size, to) on consecutive tags;
        /// seg0 spans 10266 to 10269 and seg1 starts at 10270. Inserting a member would shift
        /// nothing automatically, so a new field needs its own unused tag.
        /// </summary>
        [ProtoMember(10266)]
        public decimal seg0_from { get; set; }
        #endregion
        #region property: seg0_hash
        /// <summary>
        /// Raw bytes with no Guid view, unlike the reference arrays in the other record classes;
        /// null until assigned, and a null array is not written.
        /// </summary>
        [ProtoMember(10267)]
        public byte[] seg0_hash { get; set; }
        #endregion
        #region property: seg0_size
        [ProtoMember(10268)]
        public decimal seg0_size { get; set; }
        #endregion
        #region property: seg0_to
        [ProtoMember(10269)]
        public decimal seg0_to { get; set; }
        #endregion
        #region property: seg1_from
        [ProtoMember(10270)]
        public decimal seg1_from { get; set; }
        #endregion
        #region property: seg1_hash
        [ProtoMember(10271)]
        public byte[] seg1_hash { get; set; }
        #endregion
        #region property: seg1_size
        [ProtoMember(10272)]
        public decimal seg1_size { get; set; }
        #endregion
        #region property: seg1_to
        [ProtoMember(10273)]
        public decimal seg1_to { get; set; }
        #endregion
        #region property: seg2_from
        [ProtoMember(10274)]
        public decimal seg2_from { get; set; }
        #endregion
        #region property: seg2_hash
        [ProtoMember(10275)]
        public byte[] seg2_hash { get; set; }
        #endregion
        #region property: seg2_size
        [ProtoMember(10276)]
        public decimal seg2_size { get; set; }
        #endregion
        #region property: seg2_to
        [ProtoMember(10277)]
        public decimal seg2_to { get; set; }
        #endregion
        #region property: seg3_from
        [ProtoMember(10278)]
        public decimal seg3_from { get; set; }
        #endregion
        #region property: seg3_hash
        [ProtoMember(10279)]
        public byte[] seg3_hash { get; set; }
        #endregion
        #region property: seg3_size
        [ProtoMember(10280)]
        public decimal seg3_size { get; set; }
        #endregion
        #region property: seg3_to
        [ProtoMember(10281)]
        public decimal seg3_to { get; set; }
        #endregion
        #region property: sync_id
        [ProtoMember(10282)]
        public string sync_id { get; set; }
        #endregion
        #region property: table_name
        [ProtoMember(10283)]
        public string table_name { get; set; }
        #endregion
        #region property: table_version
        /// <summary>
        /// table_version is a decimal tagged 10284 and defaults to 0.
        /// </summary>
        [ProtoMember(10284)]
        public decimal table_version { get; set; }
        #endregion
        #region Methods
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SYNC_COLLECTION_INFO_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one length-prefixed record from the current position; missing fields keep their
        /// current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SYNC_COLLECTION_INFO_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
