/*
 * Registers a user by certificate: an ID string in tag 1 and raw certificate bytes in tag 2, typed
 * as the RegisterUser operation.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;


namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterUserRequest : SyncAPIRequestObject, IStreamable
    {
        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterUser; } }

        /// <summary>
        /// The certificate bytes are left out of the description; only the ID appears, and a null
        /// ID gives "CertID:".
        /// </summary>
        public override String RequestString { get { return "CertID:" + CertID; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterUserRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterUserRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public String CertID { get; set; }

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public byte[] CertBytes { get; set; }
    }
}
