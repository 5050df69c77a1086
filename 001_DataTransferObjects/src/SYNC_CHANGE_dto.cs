/*
 * Holds one record that pairs a changeset reference with a table name, SQL text, change and error
 * text, dates and user reference, serialized through protobuf-net with a base-128 length prefix.
 * The constructor gives each of the nine string properties an empty string, while dates and byte
 * arrays stay null and numbers stay 0. changeset_guid, guid_ref and sync_user_guid each have a
 * read-only Guid view that is computed on read and not serialized.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SYNC_CHANGE_dto : DataTransferObject
    {
        #region Constructor
        public SYNC_CHANGE_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        /// <summary>
        /// String flags and texts such as had_error and retry start as empty strings, not null, so
        /// a fresh record compares equal to "" on those fields.
        /// </summary>
        private void SetStandardDefaults()
        {
                change_type = "";
                error_text = "";
                had_error = "";
                id_change_text = "";
                id_changed = "";
                retry = "";
                sql_text = "";
                sync_id = "";
                table_name = "";
        }
        #endregion
        #region IDataTransferObject
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream stream = (MemoryStream)MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                return stream.ToArray();
            }
        }
        #endregion
        #region property: change_no
        [ProtoMember(10240)]
        public decimal change_no { get; set; }
        #endregion
        #region property: change_type
        [ProtoMember(10241)]
        public string change_type { get; set; }
        #endregion
        #region property: changeset_guid
        /// <summary>
        /// changeset_guid is declared after change_no but carries the lower tag, 10239 against
        /// 10240. protobuf-net writes in tag order, so it comes first on the wire.
        /// </summary>
        [ProtoMember(10239)]
        public byte[] changeset_guid { get; set; }
        public global::System.Guid changeset_guid_GUID
        {
            get
            {
                // Guid.Empty while the array is null; otherwise converted from the current bytes
                // through NormalByteArrayToGuid on each read.
                return (this.changeset_guid != null) ? this.changeset_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: error_text
        [ProtoMember(10242)]
        public string error_text { get; set; }
        #endregion
        #region property: guid_ref
        [ProtoMember(10243)]
        public byte[] guid_ref { get; set; }
        public global::System.Guid guid_ref_GUID
        {
            get
            {
                return (this.guid_ref != null) ? this.guid_ref.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: had_error
        [ProtoMember(10244)]
        public string had_error { get; set; }
        #endregion
        #region property: id_change_text
        /// <summary>
        /// id_change_text has tag 10246 and id_changed, declared after it, has 10245. Keeping both
        /// numbers fixed keeps stored records readable.
        /// </summary>
        [ProtoMember(10246)]
        public string id_change_text { get; set; }
        #endregion
        #region property: id_changed
        [ProtoMember(10245)]
        public string id_changed { get; set; }
        #endregion
        #region property: rec_guid
        /// <summary>
        /// Overrides the base rec_guid under tag 10247; SetStandardDefaults leaves it alone.
        /// </summary>
        [ProtoMember(10247)]
        public override byte[] rec_guid { get; set; }
        #endregion
        #region property: retry
        [ProtoMember(10248)]
        public string retry { get; set; }
        #endregion
        #region property: server_change_dt
        [ProtoMember(10249)]
        public DateTime? server_change_dt { get; set; }
        #endregion
        #region property: sql_text
        [ProtoMember(10250)]
        public string sql_text { get; set; }
        #endregion
        #region property: sync_id
        [ProtoMember(10251)]
        public string sync_id { get; set; }
        #endregion
        #region property: sync_user_guid
        [ProtoMember(10252)]
        public byte[] sync_user_guid { get; set; }
        public global::System.Guid sync_user_guid_GUID
        {
            get
            {
                return (this.sync_user_guid != null) ? this.sync_user_guid.NormalByteArrayToGuid() : Guid.Empty;
            }
        }
        #endregion
        #region property: table_name
        [ProtoMember(10253)]
        public string table_name { get; set; }
        #endregion
        #region property: user_change_dt
        [ProtoMember(10254)]
        public DateTime? user_change_dt { get; set; }
        #endregion
        #region property: wav_id
        [ProtoMember(10255)]
        public int wav_id { get; set; }
        #endregion
        #region Methods
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SYNC_CHANGE_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one length-prefixed record into this instance. Fields the message lacks keep
        /// their present values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SYNC_CHANGE_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
