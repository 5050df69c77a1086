/*
 * Returns encrypted certificate bytes under tag 1 in one length-prefixed protobuf-net message.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterUserPWEmailVerifyResponse : SyncAPIResponseObject, IStreamable
    {
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterUserPWEmailVerifyResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// If the stream has no tag 1, EncryptedCertData is left as it was.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterUserPWEmailVerifyResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public byte[] EncryptedCertData { get; set; }
    }
}
