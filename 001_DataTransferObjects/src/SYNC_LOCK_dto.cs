/*
 * Holds a lock record with nullable created and expiry times, a lock guid, a string lock id and a
 * record guid, all tagged for protobuf-net with tags 10341 to 10345. The constructor sets lock_id
 * to empty text. The lock guid is stored as bytes, and an untagged read-only property converts it
 * to a System.Guid when read. ToProtoBufByteArray and SaveToStream write the same varint
 * length-prefixed message, and LoadFromStream merges one back into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_LOCK_dto : DataTransferObject
    {

        public SYNC_LOCK_dto()
        {
            // lock_id is the only string, and it starts empty rather than null.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            lock_id = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument is this class, so the bytes match SaveToStream's.
                // They are copied out before disposal.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// Both times are nullable and independent of each other, so a record may hold either, both
        /// or neither.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10341, IsRequired = false)]
        public System.Nullable<System.DateTime> created_dt {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10342, IsRequired = false)]
        public System.Nullable<System.DateTime> expire_dt {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10343, IsRequired = false)]
        public System.Byte[] lock_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid lock_guid_GUID
        {
            get
            {
                // A null lock_guid maps to new Guid(), all zeros. Any non-null array is passed to
                // NormalByteArrayToGuid as-is.
                if (this.lock_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.lock_guid);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10344, IsRequired = false)]
        public string lock_id
        {
            get;
            set;
        }

        /// <summary>
        /// The override puts this class's tag, 10345, on the record guid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10345, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record to the stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_LOCK_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into the instance, and fields absent from the message keep their values. The
            // stream is left after the record it read.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
