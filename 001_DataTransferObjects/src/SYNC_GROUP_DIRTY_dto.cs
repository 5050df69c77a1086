/*
 * Holds one record with a status code, a sync id, a table name and a record guid, declared as a
 * protobuf-net contract, and turns it to and from bytes that carry a length prefix. The
 * constructor sets the three strings to empty text, so a new instance starts with no null strings.
 * ToProtoBufByteArray and SaveToStream write the same varint-prefixed message, the first into a
 * new array and the second into the caller's stream. LoadFromStream reads one such message back
 * into an existing instance.
 */
namespace DataTransferObjects
{
    [global::ProtoBuf.ProtoContract()]
    public class SYNC_GROUP_DIRTY_dto : DataTransferObject
    {

        public SYNC_GROUP_DIRTY_dto()
        {
            // This runs before any load, so a string field that a later merged message leaves out
            // stays empty rather than null.
            SetStandardDefaults();
        }

        // ===============================================================
        private void SetStandardDefaults()
        {
            status_code = "";
            sync_id = "";
            table_name = "";
        }
        // ===============================================================



        // NEW For protobuffer
        public override byte[] ToProtoBufByteArray()
        {
            using (var s = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The inferred type argument is this class, so the bytes match what SaveToStream
                // writes. The result is taken with ToArray inside the using block, before the
                // stream is disposed.
                global::ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
                return s.ToArray();
            }
        }

        /// <summary>
        /// The override carries its own tag here. Tags identify fields on the wire, so renumbering
        /// one stops earlier bytes from filling it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10295, IsRequired = false)]
        public override System.Byte[] rec_guid {
            get;
            set;
        }


        [global::ProtoBuf.ProtoMember(10296, IsRequired = false)]
        public string status_code
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10297, IsRequired = false)]
        public string sync_id
        {
            get;
            set;
        }

        [global::ProtoBuf.ProtoMember(10298, IsRequired = false)]
        public string table_name
        {
            get;
            set;
        }



        #region NEW FOR PROTOBUFFER - STREAM MGMT and GUID CONVERSIONS

        public void SaveToStream(System.IO.Stream s)
        {
            global::ProtoBuf.Serializer.SerializeWithLengthPrefix<SYNC_GROUP_DIRTY_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // This merges rather than replaces: a field the message omits keeps its current value.
            // The stream is left just past the message it read, so repeated calls read records in
            // the order SaveToStream wrote them.
            global::ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, global::ProtoBuf.PrefixStyle.Base128);
        }
        #endregion

    }
}
