/*
 * Returns a single string ID under tag 1, saved and merged as one length-prefixed protobuf-net
 * message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterPrimeKtrResponse : SyncAPIResponseObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public String PrimeKtrID;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterPrimeKtrResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// If the stream omits tag 1, PrimeKtrID keeps the value it had before the merge.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterPrimeKtrResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
