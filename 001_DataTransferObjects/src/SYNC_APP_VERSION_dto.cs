/*
 * Holds one record of an app name, a status and a decimal wav_id, and moves it through
 * protobuf-net with a base-128 length prefix. The constructor sets both strings to empty; wav_id
 * stays 0 until set. No rec_guid override is declared here.
 */
using DataTransferObjects;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class SYNC_APP_VERSION_dto : DataTransferObject
    {
        #region Constructor
        public SYNC_APP_VERSION_dto() : base()
        {
            SetStandardDefaults();
        }
        #endregion
        #region Private methods
        private void SetStandardDefaults()
        {
                app_name = "";
                status = "";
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
        #region property: app_name
        [ProtoMember(10236)]
        public string app_name { get; set; }
        #endregion
        #region property: status
        [ProtoMember(10237)]
        public string status { get; set; }
        #endregion
        #region property: wav_id
        /// <summary>
        /// Declared as decimal and tagged 10238. A merge from a message without this field keeps
        /// the current value.
        /// </summary>
        [ProtoMember(10238)]
        public decimal wav_id { get; set; }
        #endregion
        #region Methods
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<SYNC_APP_VERSION_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Merges one length-prefixed record from the current stream position into this instance,
        /// overwriting only the fields the message carries.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<SYNC_APP_VERSION_dto>(s, this, PrefixStyle.Base128);
        }

        #endregion
    }
} // end of namespace DataTransferObjects
