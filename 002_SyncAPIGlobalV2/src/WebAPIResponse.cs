/*
 * Pairs a log string with a response package as raw bytes, protobuf fields 1 and 2.
 */
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace SyncAPIGlobalV2
{
    /// <summary>
    /// Without SkipConstructor, protobuf-net runs the constructor when it creates an instance.
    /// </summary>
    [ProtoContract]
    public class WebAPIResponse 
    {
        [ProtoMember(1)]
        public string WebAPILog { get; set; }

        [ProtoMember(2)]
        public byte[] ResponsePackage { get; set; }

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<WebAPIResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        /// <summary>
        /// Merges into this instance; fields missing from the data keep their values.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<WebAPIResponse>(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
