using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;


namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Response with no fields of its own. SkipConstructor makes protobuf-net create instances
    /// without running a constructor. It is written and read as one Base128 length-prefixed
    /// message, so several can follow each other in one stream.
    /// </summary>
    [ProtoContract(SkipConstructor = true)]
    public class UserForgotPWResponse : SyncAPIResponseObject, IStreamable
    {
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<UserForgotPWResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this existing instance instead of creating a new one.
            ProtoBuf.Serializer.MergeWithLengthPrefix<UserForgotPWResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
