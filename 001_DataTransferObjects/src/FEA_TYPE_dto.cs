/*
 * Carries a record of three text fields plus a record identifier through protobuf-net as one
 * length-prefixed message, written either into a byte array or straight onto a stream. The
 * constructor blanks the strings first, so a new instance never holds null text, and a later
 * LoadFromStream only overwrites fields that are actually present in the data.
 */
using System.Linq;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract()]
    public class FEA_TYPE_dto : DataTransferObject
    {
        public FEA_TYPE_dto()
        {
            SetStandardDefaults();
        }

        #region Set Members of Class with standard values (used by class constructor)
        private void SetStandardDefaults()
        {
            eroc_code = "";
            feature = "";
            feature_no = "";
        }
        #endregion

        public override byte[] ToProtoBufByteArray()
        {
            using (var memStrm = SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The Base128 length prefix matches SaveToStream and LoadFromStream, so
                // LoadFromStream can read these bytes back from a stream over them.
                Serializer.SerializeWithLengthPrefix<FEA_TYPE_dto>(memStrm, this, ProtoBuf.PrefixStyle.Base128);
                return memStrm.ToArray();
            }
        }
        [ProtoMember(3632)]
        public string eroc_code { get; set; }
        [ProtoMember(3633)]
        public string feature { get; set; }
        [ProtoMember(3634)]
        public string feature_no { get; set; }
        [ProtoMember(3637)]
        public override byte[] rec_guid { get; set; }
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
