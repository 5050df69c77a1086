/*
 * Returns a KeyRMS value under tag 1 as one length-prefixed protobuf-net message, written by
 * SaveToStream and merged by LoadFromStream.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SiteKeyResponse : SyncAPIResponseObject, IStreamable
    {
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public KeyRMS SiteKey;

        /// <summary>
        /// The Base128 prefix lets several such messages follow each other on one stream.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<SiteKeyResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<SiteKeyResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
