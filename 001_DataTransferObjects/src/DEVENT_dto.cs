/*
 * Holds one event-definition record and moves it to and from length-prefixed protobuf-net
 * messages. The constructor sets the ten string members to empty strings; lag_lead and order_no
 * start at zero, and rec_guid starts as null. The three byte-array paths share the same framing,
 * so bytes from ToProtoBufByteArray or SaveToStream can be read back by LoadFromStream.
 */
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DEVENT_dto : DataTransferObject
    {
        public DEVENT_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            allow_delete = "";
            allow_na = "";
            always_add = "";
            eroc_code = "";
            event_code = "";
            event_ds = "";
            link_event_code = "";
            link_type = "";
            needtime = "";
            subgroup = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DEVENT_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(2956)]
        public string allow_delete { get; set; }
        [ProtoMember(2957)]
        public string allow_na { get; set; }
        [ProtoMember(2958)]
        public string always_add { get; set; }
        [ProtoMember(2959)]
        public string eroc_code { get; set; }
        [ProtoMember(2960)]
        public string event_code { get; set; }
        [ProtoMember(2961)]
        public string event_ds { get; set; }
        /// <summary>
        /// lag_lead uses protobuf-net's default int encoding. A negative value therefore takes ten
        /// bytes on the wire, while small positive values take one or two.
        /// </summary>
        [ProtoMember(2962)]
        public int lag_lead { get; set; }
        [ProtoMember(2963)]
        public string link_event_code { get; set; }
        [ProtoMember(2964)]
        public string link_type { get; set; }
        [ProtoMember(2965)]
        public string needtime { get; set; }
        /// <summary>
        /// protobuf-net writes a decimal as its own nested structure rather than as a plain
        /// protobuf number. Any reader outside protobuf-net must expect that layout for order_no.
        /// </summary>
        [ProtoMember(2966)]
        public decimal order_no { get; set; }
        /// <summary>
        /// On this override, rec_guid uses tag 2967. It is null until set, and a null value is not
        /// written.
        /// </summary>
        [ProtoMember(2967)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2968)]
        public string subgroup { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DEVENT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge semantics apply: a field absent from the message, including a zero order_no or
            // lag_lead, leaves the current value unchanged.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DEVENT_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
