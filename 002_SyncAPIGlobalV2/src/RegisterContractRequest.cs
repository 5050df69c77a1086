/*
 * Requests registration of a contract, with a title in tag 1 and an office ID in tag 2, typed as
 * the RegisterContract operation.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterContractRequest : SyncAPIRequestObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public string Title;

        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public string OfficeID;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterContract; } }

        /// <summary>
        /// Only the title appears in the description: a title of "Bridge" gives "Title:Bridge", and
        /// a null title gives just "Title:".
        /// </summary>
        public override String RequestString { get { return "Title:" + Title; } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterContractRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterContractRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
