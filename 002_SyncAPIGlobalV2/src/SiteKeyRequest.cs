/*
 * Asks for a site's key by site GUID in tag 1, typed as the SiteKeyRequest operation and sent as
 * one length-prefixed message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SiteKeyRequest : SyncAPIRequestObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public Guid SiteGuid { get; set; }

        public override SyncAPIRequestType RequestType { get { return SyncAPIRequestType.SiteKeyRequest; } }

        /// <summary>
        /// A GUID formats in its hyphenated form, so the result is "SiteGuid:" followed by 36
        /// characters.
        /// </summary>
        public override String RequestString { get { return "SiteGuid:" + SiteGuid.ToString(); } }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<SiteKeyRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance, so SiteGuid keeps its value if tag 1 is missing.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<SiteKeyRequest>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
