/*
 * Holds a sync id, a table name and an int touch as a protobuf-net contract, with tags 10292 to
 * 10294. The class declares no rec_guid override. Its constructor sets both strings to empty text.
 * ToProtoBufByteArray and SaveToStream emit the same varint length-prefixed message, and
 * LoadFromStream merges one back into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_GROUP_dto : DataTransferObject
    {

        public SYNC_GROUP_dto()
        {
            // Empty strings set here survive any later merge whose message omits those fields.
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
                // The type argument is inferred as SYNC_GROUP_dto, the same one SaveToStream
                // names, so both write identical bytes.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10292, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10293, IsRequired = false)]
        public string table_name
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int: 0 until set, so an unset value and an explicit 0 look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10294, IsRequired = false)]
        public int touch
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Writes the length and then the message, so several records can share one stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_GROUP_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance and leaves the stream just past the consumed record.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
