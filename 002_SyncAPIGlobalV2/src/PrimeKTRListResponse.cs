/*
 * Returns a list of PrimeKTR records under tag 1, written and read as one length-prefixed message.
 */
using System.Collections.Generic;
using System.IO;
using SOLRITRA.SimpleLib;
using System.ServiceModel;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class PrimeKTRListResponse : SyncAPIResponseObject, IStreamable
    {
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<PrimeKTRListResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<PrimeKTRListResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// OverwriteList makes a merge replace the list rather than append to it, so a
        /// LoadFromStream whose stream carries entries drops the entries a reused instance held
        /// before.
        /// </summary>
        [ProtoBuf.ProtoMember(1, OverwriteList = true)]
        public List<PrimeKTR> PrimeKTRList = new List<PrimeKTR>();
    }
}
