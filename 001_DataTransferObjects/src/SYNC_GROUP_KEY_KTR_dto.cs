/*
 * Holds a key record: two raw key byte arrays, a last-verified time, decimal patch and scan
 * bounds, four patch guids, a sync id and an integer wav_id. All of them are tagged for
 * protobuf-net. Each patch guid is stored as a byte array for serialization, and a read-only
 * companion property turns it into a System.Guid each time it is read. The companion properties
 * have no tag, so they never reach the wire. Serialization uses one varint length-prefixed
 * message, written by ToProtoBufByteArray or SaveToStream and read back by merging in
 * LoadFromStream.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_GROUP_KEY_KTR_dto : DataTransferObject
    {

        public SYNC_GROUP_KEY_KTR_dto()
        {
            // The only string, sync_id, is set to empty text here, so it starts non-null even if a
            // later merge omits it.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            sync_id = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The type argument is inferred as this class, giving the same bytes SaveToStream
                // writes. The array is copied out before the using block disposes the stream.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// The key bytes are carried exactly as set. No conversion property exists for them, unlike
        /// the patch guids.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10314, IsRequired = false)]
        public System.Byte[] aes_key {
            get;
            set;
        }


        /// <summary>
        /// A nullable DateTime, so an instance can hold no verification time at all, distinct from
        /// any real date.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10315, IsRequired = false)]
        public System.Nullable<System.DateTime> last_verified {
            get;
            set;
        }


        /// <summary>
        /// The tags here run from 10314 to 10327 and do not overlap SYNC_GROUP_KEY_dto's 10299 to
        /// 10313. A message written by one type therefore fills no fields when read as the other,
        /// even though most field names match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10316, IsRequired = false)]
        public decimal lead_patch_from
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10317, IsRequired = false)]
        public decimal lead_patch_to
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10318, IsRequired = false)]
        public System.Byte[] patch_guid1 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid1_GUID
        {
            get
            {
                // A null array gives new Guid(), the all-zero value. A non-null array of any
                // length, including zero, goes straight to NormalByteArrayToGuid, and that method
                // decides how the bytes are read.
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

        [global::ProtoBuf.ProtoMember(10319, IsRequired = false)]
        public System.Byte[] patch_guid2 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid2_GUID
        {
            get
            {
                // The same null check and conversion as patch_guid1, applied to patch_guid2. The
                // value is recomputed on every read, not cached.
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

        [global::ProtoBuf.ProtoMember(10320, IsRequired = false)]
        public System.Byte[] patch_guid3 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid3_GUID
        {
            get
            {
                // The same conversion applied to patch_guid3. Setting patch_guid3 changes the next
                // value read here.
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

        [global::ProtoBuf.ProtoMember(10321, IsRequired = false)]
        public System.Byte[] patch_guid4 {
            get;
            set;
        }
        // GUID conversion
        public System.Guid patch_guid4_GUID
        {
            get
            {
                // The same conversion applied to patch_guid4. Null bytes give the all-zero Guid.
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
        /// Overrides the base property so that this class can attach its own tag, 10322, to the
        /// record guid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10322, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10323, IsRequired = false)]
        public decimal scan_to
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10324, IsRequired = false)]
        public System.Byte[] shared_key {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10325, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10326, IsRequired = false)]
        public decimal tran_to
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int, so an instance that was never set holds 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10327, IsRequired = false)]
        public int wav_id
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint length and then the message, so several records can be appended to
            // one stream and read back one at a time.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_GROUP_KEY_KTR_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance, so fields absent from the message keep their current
            // values. Reusing an instance across loads can carry values over from an earlier
            // record.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
