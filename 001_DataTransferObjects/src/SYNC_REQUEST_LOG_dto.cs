/*
 * Holds one request log entry: eight strings (cert id, data id, db, handler, ip address, status,
 * user mode, user name), two decimal durations and a nullable log date, tagged for protobuf-net
 * with tags 10346 to 10356. The class has no rec_guid override and no GUID conversion properties.
 * The constructor sets all eight strings to empty text. ToProtoBufByteArray and SaveToStream write
 * one varint length-prefixed message, and LoadFromStream merges one into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_REQUEST_LOG_dto : DataTransferObject
    {

        public SYNC_REQUEST_LOG_dto()
        {
            // Covers every string property in the class, so none is null after construction.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            cert_id = "";
            data_id = "";
            db = "";
            handler = "";
            ip_address = "";
            status = "";
            user_mode = "";
            user_name = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument is SYNC_REQUEST_LOG_dto, so these bytes equal
                // SaveToStream's. The array is taken before the stream is disposed.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10346, IsRequired = false)]
        public string cert_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10347, IsRequired = false)]
        public string data_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10348, IsRequired = false)]
        public string db
        {
            get;
            set;
        }

        /// <summary>
        /// The handler name, stored as plain text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10349, IsRequired = false)]
        public string handler
        {
            get;
            set;
        }

        /// <summary>
        /// A decimal that reads 0 until set, as does overall_ms.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10350, IsRequired = false)]
        public decimal handler_ms
        {
            get;
            set;
        }

        /// <summary>
        /// ip_address is a plain string. Nothing here checks its format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10351, IsRequired = false)]
        public string ip_address
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an entry can carry no log date at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10352, IsRequired = false)]
        public System.Nullable<System.DateTime> log_date {
            get;
            set;
        }


        /// <summary>
        /// Kept separate from handler_ms. Nothing in this class relates the two values to each
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10353, IsRequired = false)]
        public decimal overall_ms
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10354, IsRequired = false)]
        public string status
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10355, IsRequired = false)]
        public string user_mode
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10356, IsRequired = false)]
        public string user_name
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint length and then the message, so entries can be appended in sequence.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_REQUEST_LOG_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance, keeping current values for fields the message lacks. The
            // stream is left after the record.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
