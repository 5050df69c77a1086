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
    /// Archive record. The member numbers are not in declaration order (archived_by is 2240,
    /// cont_no is 2249). The wire uses the numbers, so reordering the properties changes nothing,
    /// but renumbering breaks stored archives.
    /// </summary>
    [ProtoContract]
    public class CONTRACT_ARCHIVE_3_dto : DataTransferObject
    {
        public CONTRACT_ARCHIVE_3_dto() { SetStandardDefaults(); }
        /// <summary>
        /// Nine strings start empty. Decimals start at 0, and byte arrays and dates start null.
        /// </summary>
        void SetStandardDefaults()
        {
            archived_by = "";
            archived_office_id = "";
            cont_no = "";
            contract_ref = "";
            contract_title = "";
            db_version = "";
            delivery = "";
            unarchived_by = "";
            unarchived_contract = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream s = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [ProtoMember(2243)]
        public DateTime? archive_date { get; set; }
        /// <summary>
        /// Decimals are written in protobuf-net's own decimal layout, so another protobuf reader
        /// needs that layout to decode them.
        /// </summary>
        [ProtoMember(2244)]
        public decimal archive_reduction { get; set; }
        [ProtoMember(2245)]
        public decimal archive_size { get; set; }
        [ProtoMember(2240)]
        public string archived_by { get; set; }
        [ProtoMember(2241)]
        public byte[] archived_office_guid { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid archived_office_guid_GUID
        {
            get
            {
                // A null office reference reads as Guid.Empty.
                if (archived_office_guid == null) { return Guid.Empty; }
                return archived_office_guid.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2242)]
        public string archived_office_id { get; set; }
        [ProtoMember(2249)]
        public string cont_no { get; set; }
        [ProtoMember(2246)]
        public string contract_ref { get; set; }
        [ProtoMember(2247)]
        public decimal contract_size { get; set; }
        [ProtoMember(2248)]
        public string contract_title { get; set; }
        [ProtoMember(2250)]
        public DateTime? date_completed { get; set; }
        [ProtoMember(2251)]
        public string db_version { get; set; }
        [ProtoMember(2252)]
        public string delivery { get; set; }
        /// <summary>
        /// This override is what gives rec_guid a field number in this record.
        /// </summary>
        [ProtoMember(2253)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2254)]
        public byte[] sync_user_guid { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid sync_user_guid_GUID
        {
            get
            {
                if (sync_user_guid == null) { return Guid.Empty; }
                // Null gives Guid.Empty. There is no setter, so assign sync_user_guid.
                return sync_user_guid.NormalByteArrayToGuid();
            }
        }
        [ProtoMember(2255)]
        public string unarchived_by { get; set; }
        [ProtoMember(2256)]
        public string unarchived_contract { get; set; }
        [ProtoMember(2257)]
        public DateTime? unarchived_date { get; set; }
        [ProtoMember(2258)]
        public byte[] unarchived_sync_user_guid { get; set; }
        /// <summary>
        /// ProtoBuf can't serialize Guids, so here's a proxy with the Normal byte array just for convenience
        /// It does not get transmitted over the wire or to disk 
        /// </summary>
        public Guid unarchived_sync_user_guid_GUID
        {
            get
            {
                if (unarchived_sync_user_guid == null) { return Guid.Empty; }
                // Same as above: null gives Guid.Empty, and changes go through the byte array.
                return unarchived_sync_user_guid.NormalByteArrayToGuid();
            }
        }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // A null DateTime? is not written. Merging a message with unarchived_date null into an
            // instance that already has a date keeps the old date.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
