/*
 * Holds one detail row of a transaction: a change type, a result text, an int local transaction
 * number, a record guid, an int rec_prev_ver, a sync id, a table name and a transaction guid,
 * tagged for protobuf-net with tags 10385 to 10392. The constructor sets the four strings to empty
 * text. trans_guid is kept as bytes, and an untagged read-only property converts it to a
 * System.Guid on read. ToProtoBufByteArray and SaveToStream write one varint length-prefixed
 * message, and LoadFromStream merges one into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_TRANS_DETAIL_dto : DataTransferObject
    {

        public SYNC_TRANS_DETAIL_dto()
        {
            // change_type, detail_result, sync_id and table_name start empty rather than null.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            change_type = "";
            detail_result = "";
            sync_id = "";
            table_name = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument equals SaveToStream's, so both give the same bytes.
                // The array is taken before disposal.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        [global::ProtoBuf.ProtoMember(10385, IsRequired = false)]
        public string change_type
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10386, IsRequired = false)]
        public string detail_result
        {
            get;
            set;
        }

        /// <summary>
        /// An int that reads 0 when unset, as does rec_prev_ver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10387, IsRequired = false)]
        public int local_trans_no
        {
            get;
            set;
        }

        /// <summary>
        /// The override gives the record guid this class's tag, 10388.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10388, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10389, IsRequired = false)]
        public int rec_prev_ver
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10390, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10391, IsRequired = false)]
        public string table_name
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10392, IsRequired = false)]
        public System.Byte[] trans_guid {
            get;
            set;
        }
        // GUID conversion
        public System.Guid trans_guid_GUID
        {
            get
            {
                // A null trans_guid gives new Guid(), all zeros. Any non-null array, even an empty
                // one, is passed to NormalByteArrayToGuid.
                if (this.trans_guid != null)
                {
                    return SOLRITRA.SimpleLib.GuidExtensions.NormalByteArrayToGuid(this.trans_guid);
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
            // Appends one length-prefixed record to the stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_TRANS_DETAIL_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges into this instance and leaves the stream just past the record it read. Fields
            // the message omits keep their values.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
