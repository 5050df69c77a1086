/*
 * Holds a key record with the same fields as SYNC_GROUP_KEY_KTR_dto plus a session_mode string,
 * all tagged for protobuf-net with tags 10299 to 10313. Each patch guid is stored as a byte array
 * for serialization. A read-only companion property converts it to a System.Guid on each read, and
 * that property has no tag, so it is never serialized. The constructor gives both string fields
 * empty text. ToProtoBufByteArray and SaveToStream produce the same length-prefixed message, and
 * LoadFromStream merges one such message into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_GROUP_KEY_dto : DataTransferObject
    {

        public SYNC_GROUP_KEY_dto()
        {
            // session_mode and sync_id start as empty strings, and a merge that omits them leaves
            // them that way.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            session_mode = "";
            sync_id = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The type argument is inferred as SYNC_GROUP_KEY_dto, so the bytes equal
                // SaveToStream's output. The array is taken before the stream is disposed.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// The raw key bytes are carried as set, with no conversion property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10299, IsRequired = false)]
        public System.Byte[] aes_key {
            get;
            set;
        }


        /// <summary>
        /// The nullable type lets the record carry no verification time at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10300, IsRequired = false)]
        public System.Nullable<System.DateTime> last_verified {
            get;
            set;
        }


        /// <summary>
        /// The tags on this class never overlap those of SYNC_GROUP_KEY_KTR_dto, so the two types
        /// do not read each other's messages field for field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10301, IsRequired = false)]
        public decimal lead_patch_from
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10302, IsRequired = false)]
        public decimal lead_patch_to
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10303, IsRequired = false)]
        public System.Byte[] patch_guid1 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid1_GUID
        {
            get
            {
                // A null array maps to new Guid(), all zeros. A non-null array, even an empty one,
                // is handed to NormalByteArrayToGuid unchanged.
                if (this.patch_guid1 != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.patch_guid1);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10304, IsRequired = false)]
        public System.Byte[] patch_guid2 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid2_GUID
        {
            get
            {
                // The same null check and conversion for patch_guid2. The result is recomputed on
                // every read.
                if (this.patch_guid2 != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.patch_guid2);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10305, IsRequired = false)]
        public System.Byte[] patch_guid3 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid3_GUID
        {
            get
            {
                // The same conversion for patch_guid3. A change to the bytes shows on the next
                // read.
                if (this.patch_guid3 != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.patch_guid3);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10306, IsRequired = false)]
        public System.Byte[] patch_guid4 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid4_GUID
        {
            get
            {
                // The same conversion for patch_guid4. Null gives the all-zero Guid.
                if (this.patch_guid4 != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.patch_guid4);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        /// <summary>
        /// The override exists to give the record guid this class's tag, 10307.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10307, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10308, IsRequired = false)]
        public decimal scan_to
        {
            get;
            set;
        }

        /// <summary>
        /// session_mode appears only in this key type, not in SYNC_GROUP_KEY_KTR_dto.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10309, IsRequired = false)]
        public string session_mode
        {
            get;
            set;
        }

        /// <summary>
        /// Raw bytes, serialized as-is, with no GUID companion.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10310, IsRequired = false)]
        public System.Byte[] shared_key {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10311, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10312, IsRequired = false)]
        public decimal tran_to
        {
            get;
            set;
        }

        /// <summary>
        /// An int that defaults to 0 when never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10313, IsRequired = false)]
        public int wav_id
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint length and then the message, so consecutive calls append readable
            // records to one stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_GROUP_KEY_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into the current instance. A field the message lacks keeps its existing
            // value, and the stream ends up just past the message it read.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
