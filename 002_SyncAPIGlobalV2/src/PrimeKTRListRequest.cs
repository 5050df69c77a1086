/*
 * Asks for the list operation: RequestType selects PrimeKTRList, and this class declares no tagged
 * members, so it adds no parameters to the message.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class PrimeKTRListRequest : SyncAPIRequestObject, IStreamable
    {
        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.PrimeKTRList; } }

        /// <summary>
        /// Adds no detail to the request description, since the request declares no arguments.
        /// </summary>
        public override string RequestString { get { return ""; } }

        public  void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<PrimeKTRListRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public  void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<PrimeKTRListRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
