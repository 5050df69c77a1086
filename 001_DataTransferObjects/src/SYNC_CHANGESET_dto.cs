/*
 * Holds one record with a sync_id, a package number, created and processed dates, a wav_id and a
 * rec_guid, serialized through protobuf-net with a base-128 length prefix. Only sync_id gets a
 * default, an empty string. Both dates start null and both numbers start at 0.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SYNC_CHANGESET_dto : DataTransferObject
    {
        #region Constructor
        public SYNC_CHANGESET_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        private void SetStandardDefaults()
        {
                sync_id = "";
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
        #region property: created
        /// <summary>
        /// created and processed are nullable, so each stays null and is not written until
        /// assigned.
        /// </summary>
        [ProtoMember(10257)]
        public DateTime? created { get; set; }
        #endregion
        #region property: package_no
        [ProtoMember(10258)]
        public decimal package_no { get; set; }
        #endregion
        #region property: processed
        [ProtoMember(10259)]
        public DateTime? processed { get; set; }
        #endregion
        #region property: rec_guid
        /// <summary>
        /// Overrides the base rec_guid so that it is written under tag 10260.
        /// </summary>
        [ProtoMember(10260)]
        public override byte[] rec_guid { get; set; }
        #endregion
        #region property: sync_id
        [ProtoMember(10261)]
        public string sync_id { get; set; }
        #endregion
        #region property: wav_id
        [ProtoMember(10262)]
        public int wav_id { get; set; }
        #endregion
        #region Methods
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SYNC_CHANGESET_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one length-prefixed record and merges it into this instance; values not present in
        /// the message are kept.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SYNC_CHANGESET_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
