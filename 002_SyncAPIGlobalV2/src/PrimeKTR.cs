/*
 * Carries one record of three strings, an ID, a full name and a database value, as protobuf-net
 * tags 1 to 3, with length-prefixed save and load for IStreamable.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// With SkipConstructor, protobuf-net builds instances without running any constructor.
    /// </summary>
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class PrimeKTR : IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public string PRIME_KTR_ID;

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public string KTRFullName;

        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public string DatabaseEROC;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<PrimeKTR>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<PrimeKTR>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
