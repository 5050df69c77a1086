/*
 * Returns a contract ID under tag 1 as one length-prefixed protobuf-net message, which
 * SaveToStream writes and LoadFromStream merges back.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterContractResponse : SyncAPIResponseObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public System.String ContractID;

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterContractResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// If the stream lacks tag 1, ContractID keeps its earlier value.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterContractResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
