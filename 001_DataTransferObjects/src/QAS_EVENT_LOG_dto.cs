/*
 * Holds one event-log entry, with all five members stored as text, as a protobuf-net message. The
 * constructor sets every member to an empty string. The array and stream methods write the same
 * Base128 length-prefixed form, and LoadFromStream merges one such message into the current
 * instance.
 */
using ProtoBuf;
using System.Linq;
using SOLRITRA.SimpleLib;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class QAS_EVENT_LOG_dto : DataTransferObject
    {
        public QAS_EVENT_LOG_dto() : base()
        {
            SetStandardDefaults();
        }

        private void SetStandardDefaults()
        {
            this.emp_id_no = "";
            this.event_id = "";
            this.event_text = "";
            this.event_time = "";
            this.key_value = "";
        }

        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The Base128 prefix writes the message length as a varint ahead of the body,
                // which lets several messages be read one after another from one stream.
                Serializer.SerializeWithLengthPrefix<QAS_EVENT_LOG_dto>(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
        }

        [ProtoMember(7207)]
        public string emp_id_no { get; set; }

        [ProtoMember(7208)]
        public string event_id { get; set; }

        [ProtoMember(7209)]
        public string event_text { get; set; }

        [ProtoMember(7210)]
        public string event_time { get; set; }

        [ProtoMember(7211)]
        public string key_value { get; set; }


        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<QAS_EVENT_LOG_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix<QAS_EVENT_LOG_dto>(s, this, PrefixStyle.Base128);
        }

    }



}
