/*
 * Adds only length-prefixed save and load to its base response type; it declares no tagged
 * members.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterUserPWResponse : SyncAPIResponseObject, IStreamable
    {
        /// <summary>
        /// Writes a varint length before the body, so several messages can share one stream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterUserPWResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterUserPWResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
