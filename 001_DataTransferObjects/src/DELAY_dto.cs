/*
 * Holds one delay record, made of five strings and a byte-array record id, and writes or reads it
 * as a length-prefixed protobuf-net message. The constructor empties the five strings, but
 * rec_guid stays null until it is assigned.
 */
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DELAY_dto : DataTransferObject
    {
        public DELAY_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            ds = "";
            eroc_code = "";
            excuse = "";
            fl_code = "";
            show_record = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DELAY_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(2949)]
        public string ds { get; set; }
        [ProtoMember(2950)]
        public string eroc_code { get; set; }
        [ProtoMember(2951)]
        public string excuse { get; set; }
        [ProtoMember(2952)]
        public string fl_code { get; set; }
        /// <summary>
        /// The ProtoMember attribute on this override gives rec_guid tag 2953 in this contract. A
        /// null value is left out of the message, so after a load the member keeps whatever value
        /// it had before.
        /// </summary>
        [ProtoMember(2953)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(2954)]
        public string show_record { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DELAY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // Each call reads exactly one length-prefixed message, so several messages saved one
            // after another on the same stream are read back one call at a time.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DELAY_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
