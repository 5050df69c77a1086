/*
 * Holds a link between a site and a user: a record guid, a registration code, site and user guids,
 * a string validated flag and a nullable validation time, tagged for protobuf-net with tags 10373
 * to 10378. The constructor sets both strings to empty text. Each guid field is kept as bytes and
 * paired with an untagged read-only property that converts it to a System.Guid on read.
 * ToProtoBufByteArray and SaveToStream emit one length-prefixed message, and LoadFromStream merges
 * one into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_SITE_USER_dto : DataTransferObject
    {

        public SYNC_SITE_USER_dto()
        {
            // registration_code and validated start as empty text rather than null.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            registration_code = "";
            validated = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument equals SaveToStream's, so both write identical bytes.
                // ToArray runs before disposal.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// The override gives the record guid this class's tag, 10373.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10373, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10374, IsRequired = false)]
        public string registration_code
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10375, IsRequired = false)]
        public System.Byte[] sync_site_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid sync_site_guid_GUID
        {
            get
            {
                // A null sync_site_guid maps to new Guid(). Any non-null array, even an empty one,
                // is handed to NormalByteArrayToGuid.
                if (this.sync_site_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.sync_site_guid);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10376, IsRequired = false)]
        public System.Byte[] sync_user_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid sync_user_guid_GUID
        {
            get
            {
                // The same null check and conversion for sync_user_guid. It is recomputed on each
                // read.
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

        /// <summary>
        /// A string, not a bool, so any text can be stored. It defaults to empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10377, IsRequired = false)]
        public string validated
        {
            get;
            set;
        }


        /// <summary>
        /// Nullable, so the time can be absent whatever validated holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10378, IsRequired = false)]
        public System.Nullable<System.DateTime> validation_timestamp {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint length and then the message, so records can be appended in sequence.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_SITE_USER_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance and leaves the stream after the record it read. Fields
            // absent from the message keep their values.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
