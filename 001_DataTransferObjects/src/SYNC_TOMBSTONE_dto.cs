/*
 * Holds a tombstone record: a record guid, a sync id, a table name, a second guid ts_rec_guid and
 * a nullable ts_timestamp, tagged for protobuf-net with tags 10379 to 10383. The constructor sets
 * both strings to empty text. ts_rec_guid is kept as bytes, and an untagged read-only property
 * converts it to a System.Guid on read. ToProtoBufByteArray and SaveToStream produce one varint
 * length-prefixed message, and LoadFromStream merges one into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_TOMBSTONE_dto : DataTransferObject
    {

        public SYNC_TOMBSTONE_dto()
        {
            // sync_id and table_name start empty, and a merge that omits them keeps them that way.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            sync_id = "";
            table_name = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The type argument is inferred as this class, matching SaveToStream's bytes. The
                // array is copied before the stream is disposed.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// rec_guid and ts_rec_guid are two separate fields with separate tags, and nothing here
        /// ties one to the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10379, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10380, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10381, IsRequired = false)]
        public string table_name
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10382, IsRequired = false)]
        public System.Byte[] ts_rec_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid ts_rec_guid_GUID
        {
            get
            {
                // A null ts_rec_guid maps to new Guid(). A non-null array of any length goes to
                // NormalByteArrayToGuid, recomputed on each read.
                if (this.ts_rec_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.ts_rec_guid);
                }
                else
                {
                    return new System.Guid();
                }
            }
        }

        /// <summary>
        /// Nullable, so a record can carry no timestamp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10383, IsRequired = false)]
        public System.Nullable<System.DateTime> ts_timestamp {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes a varint length and then the message, so records can follow one another in
            // one stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_TOMBSTONE_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges, so reusing an instance keeps earlier values for fields a new message omits.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
