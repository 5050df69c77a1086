/*
 * Request carrying an email and an encrypted password hash as protobuf fields 1 and 2, reporting
 * its kind as UserPWChange.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class UserPWChangeRequest : SyncAPIRequestObject, IStreamable
    {

        /// <summary>
        /// Serialized directly as field 1, so loading from a stream sets this field without the
        /// Email setter's normalization.
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        protected string _Email;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.UserPWChange; } }

        public override string RequestString { get { return "email:" + Email ; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<UserPWChangeRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<UserPWChangeRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

       
        public string Email
        {
            get { return _Email; }
            // Lowercases, then trims; the value must not be null.
            set{ _Email = value.ToLower().Trim();}
        }

        [ProtoMember(2, OverwriteList = true)]
        public byte[] EncryptedPWHash { get; set; }

    }
}
