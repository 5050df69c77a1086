/*
 * Returns one success flag in tag 1 for site registration, as a single length-prefixed message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;


namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterSiteResponse : SyncAPIResponseObject, IStreamable
    {
        /// <summary>
        /// Stays false on any new instance, whether constructed or built by protobuf-net, until the
        /// stream or a caller sets it.
        /// </summary>
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public Boolean RegistrationSuccesful = false;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterSiteResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterSiteResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
