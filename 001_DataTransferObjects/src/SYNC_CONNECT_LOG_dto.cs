/*
 * Holds one record of a connection log entry: certificate id, district, IP address, status, user
 * mode, user name and a nullable log date. It is serialized through protobuf-net with a base-128
 * length prefix. The constructor gives all six strings an empty value, and log_date stays null. No
 * rec_guid override is declared here.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SYNC_CONNECT_LOG_dto : DataTransferObject
    {
        #region Constructor
        public SYNC_CONNECT_LOG_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        private void SetStandardDefaults()
        {
                cert_id = "";
                district = "";
                ip_address = "";
                status = "";
                user_mode = "";
                user_name = "";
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
        #region property: cert_id
        [ProtoMember(10285)]
        public string cert_id { get; set; }
        #endregion
        #region property: district
        [ProtoMember(10286)]
        public string district { get; set; }
        #endregion
        #region property: ip_address
        [ProtoMember(10287)]
        public string ip_address { get; set; }
        #endregion
        #region property: log_date
        /// <summary>
        /// Nullable and not set by the defaults, so a record built without it carries no date field
        /// when written.
        /// </summary>
        [ProtoMember(10288)]
        public DateTime? log_date { get; set; }
        #endregion
        #region property: status
        [ProtoMember(10289)]
        public string status { get; set; }
        #endregion
        #region property: user_mode
        [ProtoMember(10290)]
        public string user_mode { get; set; }
        #endregion
        #region property: user_name
        [ProtoMember(10291)]
        public string user_name { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Appends one length-prefixed record at the stream's current position and leaves the
        /// stream open.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SYNC_CONNECT_LOG_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads one length-prefixed record into this instance by merging, so fields absent from
        /// the message keep their current values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SYNC_CONNECT_LOG_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
