/*
 * Requests site registration with a site GUID, a KeyRMS value, a title and a POC GUID in tags 1 to
 * 4, typed as the RegisterSiteRequest operation.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;


namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class RegisterSiteRequest : SyncAPIRequestObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public Guid SiteGuid;

        /// <summary>
        /// OverwriteList affects only collection members; on these single-value members it changes
        /// nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(2, OverwriteList = true)]
        public KeyRMS SiteKey;

        [ProtoBuf.ProtoMember(3, OverwriteList = true)]
        public string Title;

        [ProtoBuf.ProtoMember(4, OverwriteList = true)]
        public Guid POCGuid;

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.RegisterSiteRequest; } }

        /// <summary>
        /// Only the site GUID is described; the key, title and POC GUID stay out of the request
        /// string.
        /// </summary>
        public override String RequestString { get { return "SiteGuid:" + SiteGuid.ToString(); } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<RegisterSiteRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<RegisterSiteRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
