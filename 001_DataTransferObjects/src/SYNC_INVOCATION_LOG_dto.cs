/*
 * Holds one log entry: a method name, nullable start and finish times, process log text, search
 * keys, a session mode, a status, a sync id, a record guid and a user guid, all tagged for
 * protobuf-net with tags 10331 to 10340. The constructor sets each of the six string fields to
 * empty text. The user guid is kept as bytes for serialization, and an untagged read-only property
 * turns it into a System.Guid on demand. ToProtoBufByteArray and SaveToStream write one varint
 * length-prefixed message, and LoadFromStream merges one into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_INVOCATION_LOG_dto : DataTransferObject
    {

        public SYNC_INVOCATION_LOG_dto()
        {
            // Sets every string property this class declares, so none is null after construction
            // even if a merge omits it.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            method_name = "";
            process_log = "";
            search_keys = "";
            session_mode = "";
            status = "";
            sync_id = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument matches SaveToStream's, giving the same bytes.
                // ToArray runs before the using block disposes the stream.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10331, IsRequired = false)]
        public string method_name
        {
            get;
            set;
        }

        /// <summary>
        /// The nullable type lets an entry exist before it finishes, with no finish time recorded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10332, IsRequired = false)]
        public System.Nullable<System.DateTime> process_finished {
            get;
            set;
        }


        /// <summary>
        /// A single string that can hold any text, with no length limit set here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10333, IsRequired = false)]
        public string process_log
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so the start time can be missing as well, independently of process_finished.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10334, IsRequired = false)]
        public System.Nullable<System.DateTime> process_start {
            get;
            set;
        }


        /// <summary>
        /// The override attaches this class's tag, 10335, to the record guid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10335, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10336, IsRequired = false)]
        public string search_keys
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10337, IsRequired = false)]
        public string session_mode
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10338, IsRequired = false)]
        public string status
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10339, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as raw bytes for the wire. The companion property below is the typed view.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10340, IsRequired = false)]
        public System.Byte[] sync_user_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid sync_user_guid_GUID
        {
            get
            {
                // Null gives new Guid(), the all-zero value. A non-null array of any length goes
                // to NormalByteArrayToGuid unchanged, and the value is recomputed on each read.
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
            // Writes a varint length and then the message, so entries can be appended one after
            // another.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_INVOCATION_LOG_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges rather than replaces, so reusing an instance keeps values from an earlier
            // entry where the new message has none.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
