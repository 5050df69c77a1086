/*
 * Sends a SyncID under tag 1, typed as the SetHomeSyncID operation, as one length-prefixed
 * protobuf-net message.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SetHomeSyncIDRequest : SyncAPIRequestObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public SyncID HomeSyncID;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.SetHomeSyncID; } }

        /// <summary>
        /// Returns the SyncID itself, which compiles only because SyncID defines a conversion to
        /// string.
        /// </summary>
        public override string RequestString { get { return HomeSyncID; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<SetHomeSyncIDRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<SetHomeSyncIDRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
