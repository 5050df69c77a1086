/*
 * Holds one record made entirely of five strings and converts it to and from a Base128
 * length-prefixed protobuf-net message. The constructor empties every string, and the three
 * serialization methods share one framing.
 */
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoBuf.ProtoContract]
    public class QCS_EVENT_LOG_dto : DataTransferObject
    {
        public QCS_EVENT_LOG_dto()
        {
            SetStandardDefaults();
        }

        #region Standard Methods
        private void SetStandardDefaults()
        {
            emp_id_no = "";
            event_id = "";
            event_text = "";
            // event_time is text, not a DateTime, so no date parsing or range checks happen in
            // this class.
            event_time = "";
            key_value = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_EVENT_LOG_dto>(ms, this, ProtoBuf.PrefixStyle.Base128);

                // ToArray returns a new array, so later reuse of the provider's stream cannot
                // alter what the caller holds.
                return ms.ToArray();
            }
        }

        #endregion

        [ProtoBuf.ProtoMember(8101)]
        public string emp_id_no { get; set; }
        [ProtoBuf.ProtoMember(8102)]
        public string event_id { get; set; }
        [ProtoBuf.ProtoMember(8103)]
        public string event_text { get; set; }
        [ProtoBuf.ProtoMember(8104)]
        public string event_time { get; set; }
        [ProtoBuf.ProtoMember(8105)]
        public string key_value { get; set; }
        /// <summary>
        /// Saves this instance to the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<QCS_EVENT_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Loads this instance from the stream.
        /// </summary>
        /// <param name="s">The stream.</param>
        public void LoadFromStream(Stream s)
        {
            // A stream positioned mid-message or on a record of a different type will be misread,
            // since only the length prefix frames each message.
            ProtoBuf.Serializer.MergeWithLengthPrefix<QCS_EVENT_LOG_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
