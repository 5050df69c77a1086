/*
 * Requests registration under a single name in tag 1, typed as the RegisterPrimeKTR operation and
 * exchanged as one length-prefixed message.
 */
using System;
using SOLRITRA.SimpleLib;
using System.ServiceModel;
using System.IO;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterPrimeKtrRequest : SyncAPIRequestObject, IStreamable
    {
        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterPrimeKTR; } }

        /// <summary>
        /// A space follows the colon: a name of "Alpha" gives "Name: Alpha", and a null name gives
        /// "Name: ".
        /// </summary>
        public override String RequestString { get { return "Name: " + Name; } }

        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public String Name;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterPrimeKtrRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterPrimeKtrRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
