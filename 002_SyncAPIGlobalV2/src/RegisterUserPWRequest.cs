/*
 * Registers a user by email, first name, last name and a Hash value in tags 1 to 4, typed as the
 * RegisterUserPW operation and exchanged as one length-prefixed message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterUserPWRequest : SyncAPIRequestObject, IStreamable
    {
        /// <summary>
        /// Tag 1 is bound to this field, so deserialized emails bypass the normalizing setter
        /// below.
        /// </summary>
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        protected String _Email;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterUserPW; } }

        public override String RequestString { get { return "Email:" + Email; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterUserPWRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterUserPWRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Trims and lowercases on set, following the current culture's casing rules; a null value
        /// cannot be set, because ToLower is called on it.
        /// </summary>
        public String Email { get { return _Email; } set { _Email = value.ToLower().Trim(); } }

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public String FirstName { get; set; }

        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public String LastName { get; set; }

        [ProtoBuf.ProtoMember(4, OverwriteList = true)]
        public Hash PWHash { get; set; }
    }
}
