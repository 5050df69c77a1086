/*
 * Describes one channel as tags 1 to 6: two GUIDs, a host, a port, a processing site and a
 * processing version. It also builds a combined site-and-version key.
 */
using SOLRITRA.SimpleLib;
using System;
using System.IO;

namespace SyncAPIGlobalV2
{
    [ProtoBuf.ProtoContract(SkipConstructor = true)]
    public class SRPChannelInfo
    {
        public void SaveToStream(Stream s)
        {
            ProtoBuf.Serializer.SerializeWithLengthPrefix<SRPChannelInfo>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            ProtoBuf.Serializer.MergeWithLengthPrefix<SRPChannelInfo>(s, this, ProtoBuf.PrefixStyle.Base128);
        }

        [ProtoBuf.ProtoMember(1)]
        public Guid SRPGuid { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public String SRPHost { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public String ProcessingSite { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public Int32 ProcessingVersion { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public Int32 Port { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public Guid ChannelGuid { get; set; }

        /// <summary>
        /// Joins site and version with a V: site "EAST" and version 3 give "EASTV3", and a null
        /// site gives "V3".
        /// </summary>
        public String SyncProcVerKey()
        {
            return String.Format("{0}V{1}", ProcessingSite, ProcessingVersion);
        }
    }
}
