/*
 * Holds a session record with a cert id, a created time, an eroc_code, a home sync id, a record
 * guid, an expiry time, raw session key bytes, a session mode, a session token, an int
 * session_wav_id and a user guid, all tagged for protobuf-net with tags 10357 to 10367. The
 * constructor sets the four strings to empty text. The session token and the user guid are each
 * kept as bytes, and each has an untagged read-only property that converts it to a System.Guid
 * when read. ToProtoBufByteArray and SaveToStream write the same length-prefixed message, and
 * LoadFromStream merges one back into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_SESSION_dto : DataTransferObject
    {

        public SYNC_SESSION_dto()
        {
            // cert_id, eroc_code, home_sync_id and session_mode start empty, so none is null if a
            // later merge omits it.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            cert_id = "";
            eroc_code = "";
            home_sync_id = "";
            session_mode = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The type argument is inferred as this class, so the bytes match SaveToStream's.
                // They are copied before disposal.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10357, IsRequired = false)]
        public string cert_id
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, like session_expiration, so either time may be absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10358, IsRequired = false)]
        public System.Nullable<System.DateTime> created {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10359, IsRequired = false)]
        public string eroc_code
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10360, IsRequired = false)]
        public string home_sync_id
        {
            get;
            set;
        }

        /// <summary>
        /// The override attaches this class's tag, 10361, to the record guid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10361, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10362, IsRequired = false)]
        public System.Nullable<System.DateTime> session_expiration {
            get;
            set;
        }


        /// <summary>
        /// The session key bytes are carried as set and have no GUID companion, unlike
        /// session_token.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10363, IsRequired = false)]
        public System.Byte[] session_key {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10364, IsRequired = false)]
        public string session_mode
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10365, IsRequired = false)]
        public System.Byte[] session_token {
            get;
            set;
        }
        // GUID conversion
        public System.Guid session_token_GUID
        {
            get
            {
                // A null session_token gives new Guid(), all zeros. A non-null array of any length
                // goes to NormalByteArrayToGuid, and the value is recomputed on every read.
                if (this.session_token != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.session_token);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        /// <summary>
        /// An int that defaults to 0 when unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10366, IsRequired = false)]
        public int session_wav_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10367, IsRequired = false)]
        public System.Byte[] sync_user_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid sync_user_guid_GUID
        {
            get
            {
                // The same rule for sync_user_guid: null gives the all-zero Guid, and any other
                // array goes to the converter.
                if (this.sync_user_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.sync_user_guid);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one varint length-prefixed record to the stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_SESSION_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges, so a reused instance keeps fields from an earlier session where the new
            // message has none.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
