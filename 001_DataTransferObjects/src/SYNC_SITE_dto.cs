/*
 * Holds a site record with a record guid, a site IP string, raw site key bytes, a point-of-contact
 * guid and a title, tagged for protobuf-net with tags 10368 to 10372. The constructor sets site_ip
 * and site_title to empty text. site_poc_guid is kept as bytes, and an untagged read-only property
 * converts it to a System.Guid when read. ToProtoBufByteArray and SaveToStream write one varint
 * length-prefixed message, and LoadFromStream merges one back into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_SITE_dto : DataTransferObject
    {

        public SYNC_SITE_dto()
        {
            // Both strings start empty, so a merge that omits them leaves them non-null.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            site_ip = "";
            site_title = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument is SYNC_SITE_dto, so the bytes equal SaveToStream's
                // output.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10368, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        /// <summary>
        /// A plain string. Its format is not checked here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10369, IsRequired = false)]
        public string site_ip
        {
            get;
            set;
        }

        /// <summary>
        /// Carried as raw bytes with no GUID companion, unlike site_poc_guid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10370, IsRequired = false)]
        public System.Byte[] site_key {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10371, IsRequired = false)]
        public System.Byte[] site_poc_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid site_poc_guid_GUID
        {
            get
            {
                // Null gives new Guid(), all zeros. Any non-null array goes to
                // NormalByteArrayToGuid unchanged.
                if (this.site_poc_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.site_poc_guid);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        [global::ProtoBuf.ProtoMember(10372, IsRequired = false)]
        public string site_title
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record to the caller's stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_SITE_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into the existing instance, so fields the message lacks keep their current
            // values.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
