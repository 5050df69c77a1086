/*
 * Holds a sync id, a table name and a decimal published_scn as a protobuf-net contract, with tags
 * 10328 to 10330. Unlike most classes in this document, it declares no rec_guid override. The
 * constructor fills both strings with empty text. ToProtoBufByteArray and SaveToStream write one
 * varint length-prefixed message, and LoadFromStream merges one back into the instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_GROUP_PUBLISHED_dto : DataTransferObject
    {

        public SYNC_GROUP_PUBLISHED_dto()
        {
            // Both strings start as empty text, so a merge that omits them leaves them non-null.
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
                // The inferred type argument is this class, so the bytes equal SaveToStream's
                // output. They are copied out before the stream is disposed.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// A decimal that is 0 on a new instance until set or loaded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10328, IsRequired = false)]
        public decimal published_scn
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10329, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10330, IsRequired = false)]
        public string table_name
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            // Appends one length-prefixed record to the caller's stream.
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_GROUP_PUBLISHED_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merges, so fields missing from the message keep their current values. The stream is
            // left after the message it read.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
