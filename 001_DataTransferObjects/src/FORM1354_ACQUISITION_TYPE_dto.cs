/*
 * Packs an acquisition-type record (code, title, description, source and record identifier) into
 * protobuf-net messages prefixed with a Base128 length. Construction blanks the four strings.
 * Serialization goes either to a fresh byte array or onto a caller's stream, and loading merges
 * one such message back in.
 */
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FORM1354_ACQUISITION_TYPE_dto : DataTransferObject
    {
        public FORM1354_ACQUISITION_TYPE_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        private void SetStandardDefaults()
        {
            acquisition_code = "";
            description = "";
            source = "";
            title = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM1354_ACQUISITION_TYPE_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        /// <summary>
        /// Tag numbers, not property names or declaration order, identify each field on the wire,
        /// so renumbering a tag stops older data from loading into that property.
        /// </summary>
        [ProtoMember(3700)]
        public string acquisition_code { get; set; }
        [ProtoMember(3701)]
        public string description { get; set; }
        [ProtoMember(3702)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3703)]
        public string source { get; set; }
        [ProtoMember(3704)]
        public string title { get; set; }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
