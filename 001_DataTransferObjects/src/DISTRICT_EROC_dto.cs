/*
 * Holds one district record (district and division names and symbols, an eroc code, a flag string
 * and a sequence number) as a protobuf-net contract. The constructor sets all six strings to
 * empty, and the class serializes to a length-prefixed message either as a byte array or onto a
 * caller's stream.
 */
using System.Linq;
using System.IO;
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DISTRICT_EROC_dto : DataTransferObject
    {
        public DISTRICT_EROC_dto()
        {
            SetStandardDefaults();
        }
        private void SetStandardDefaults()
        {
            conus = "";
            district_name = "";
            district_symbol = "";
            division_name = "";
            division_symbol = "";
            eroc_code = "";
        }
        public override byte[] ToProtoBufByteArray()
        {
            using (MemoryStream memoryStream = (MemoryStream)SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<DISTRICT_EROC_dto>(memoryStream, this, PrefixStyle.Base128);
                return memoryStream.ToArray();
            }
        }
        [ProtoMember(2970)]
        public string conus { get; set; }
        [ProtoMember(2971)]
        public string district_name { get; set; }
        [ProtoMember(2972)]
        public string district_symbol { get; set; }
        [ProtoMember(2973)]
        public string division_name { get; set; }
        [ProtoMember(2974)]
        public string division_symbol { get; set; }
        [ProtoMember(2975)]
        public string eroc_code { get; set; }
        /// <summary>
        /// sequence_no is a decimal here, but DEBUG_LOG_dto declares a member of the same name as
        /// an int. Each contract is encoded on its own, so the two types need not match.
        /// </summary>
        [ProtoMember(2976)]
        public decimal sequence_no { get; set; }
        public void SaveToStream(System.IO.Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<DataTransferObjects.DISTRICT_EROC_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(System.IO.Stream s)
        {
            // This reads one Base128 length prefix and then only that many bytes. Members absent
            // from those bytes keep their current values, and a zero sequence_no is one of them.
            ProtoBuf.Serializer.MergeWithLengthPrefix<DataTransferObjects.DISTRICT_EROC_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
