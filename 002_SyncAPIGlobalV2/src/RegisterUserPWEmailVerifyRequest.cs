/*
 * Carries an email in tag 1 and encrypted registration-code bytes in tag 2, typed as the
 * RegisterUserPWEmailVerify operation.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterUserPWEmailVerifyRequest : SyncAPIRequestObject, IStreamable
    {
        /// <summary>
        /// protobuf-net reads and writes this field directly, so an email loaded from a stream is
        /// not lowercased or trimmed by the Email setter.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        protected String _Email;
        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterUserPWEmailVerify; } }
        public override String RequestString { get { return "email:" + Email; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterUserPWEmailVerifyRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterUserPWEmailVerifyRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Stores a trimmed, lowercased copy, so "  AbC " becomes "abc"; callers must not pass
        /// null, because ToLower is called on the value.
        /// </summary>
        public String Email { get { return _Email; } set { _Email = value.ToLower().Trim(); } }

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public byte[] EncryptedRegistrationCode { get; set; }
    }
}
