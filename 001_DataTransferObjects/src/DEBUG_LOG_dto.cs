/*
 * Carries one debug log entry (text, a process id and a sequence number) and serializes it as a
 * length-prefixed protobuf-net message. The constructor sets both strings to empty, and
 * sequence_no starts at zero.
 */
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DEBUG_LOG_dto : DataTransferObject
    {
        public DEBUG_LOG_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            debug_text = "";
            process_id = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DEBUG_LOG_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(2946)]
        public string debug_text { get; set; }
        [ProtoMember(2947)]
        public string process_id { get; set; }
        /// <summary>
        /// A sequence_no of zero is protobuf-net's implicit default, so it is left out of the
        /// written message.
        /// </summary>
        [ProtoMember(2948)]
        public int sequence_no { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DEBUG_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // This merges rather than replaces: members missing from the message keep the values
            // the object already holds, such as the empty strings set by the constructor.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DEBUG_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
