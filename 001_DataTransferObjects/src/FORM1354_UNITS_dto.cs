/*
 * Stores a unit record as an identifier and a description text plus rec_guid, and serializes it
 * with protobuf-net using a Base128 length prefix. Both strings are blanked in the constructor, so
 * a fresh instance merged from a message that omits one of them still exposes an empty string
 * instead of null.
 */
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FORM1354_UNITS_dto : DataTransferObject
    {
        public FORM1354_UNITS_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        private void SetStandardDefaults()
        {
            unit_ds = "";
            unit_id = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                Serializer.SerializeWithLengthPrefix<FORM1354_UNITS_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        [ProtoMember(3717)]
        public override byte[] rec_guid { get; set; }
        [ProtoMember(3719)]
        public string unit_ds { get; set; }
        [ProtoMember(3720)]
        public string unit_id { get; set; }
        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
        public void LoadFromStream(Stream s)
        {
            // Reads only the next length-prefixed message and leaves the stream positioned after
            // it, so further records can be read.
            Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

    }
}
