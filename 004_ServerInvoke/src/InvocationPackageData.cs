/*
 * Protobuf contract for a request package: header fields plus the cooked block of requests. The
 * numbers in ProtoMember are the wire tags and must stay stable for readers and writers to agree.
 * Save and load use a base-128 length prefix so that a message can be delimited on a shared
 * stream. LoadFromStream merges into the current instance instead of creating a new one.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;


namespace ServerInvoke
{
    [ProtoContract]
    public class InvocationPackageData
    {
        [ProtoMember(1)]
        public Guid SessionToken { get; set; }

        [ProtoMember(2)]
        public InitVector IV { get; set; }

        [ProtoMember(3)]
        public string SyncProcessingSite { get; set; }

        [ProtoMember(4)]
        public int SyncProcessingVersion { get; set; }

        [ProtoMember(5)]
        public int RequestCount { get; set; }

        [ProtoMember(6)]
        public DateTime? CreationTime { get; set; }

        [ProtoMember(7)]
        public byte[] CookedRequestData{ get; set; }

        [ProtoMember(8)]
        public string HomeSync{ get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
