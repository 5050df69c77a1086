/*
 * Holds one SRP's control data (its Guid, host, processing site and version, channel list and
 * command strings) as a protobuf contract. It writes and reads itself with a Base128 length
 * prefix, so the stream carries its byte length ahead of the fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace SyncAPIGlobalV2
{
    [ProtoContract(SkipConstructor = true)]
    public class SRPControlInfo
    {
        [ProtoMember(1)]
        public Guid SRPGuid { get; set; }

        [ProtoMember(2)]
        public string SRPHost {  get; set; }

        [ProtoMember(3)]
        public string ProcessingSite { get; set; }

        [ProtoMember(4)]
        public int ProcessingVersion { get; set; } = 0;

        public string SyncProcVerKey()
        {
            // Joins site and version around a literal V: site "East" with version 3 gives
            // "EastV3", and a null site gives "V3".
            return $"{ProcessingSite}V{ProcessingVersion}";
        }

        [ProtoMember(5)]
        public List<SRPChannelInfo> ChannelInfoList { get; set; } = new List<SRPChannelInfo>();

        [ProtoMember(6)]
        public List<string> Commands { get; set; } = new List<string>();

        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this instance instead of creating a new one, so entries read for fields
            // 5 and 6 are added to whatever the two lists already hold.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
        }
    }
}
