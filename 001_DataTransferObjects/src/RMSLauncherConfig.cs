/*
 * Carries a launcher ring level as one protobuf message behind a fixed 32-bit length prefix.
 */
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RMSLauncherConfig
    {
        [ProtoMember(1)]
        public int RingLevel { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<RMSLauncherConfig>(s, this, PrefixStyle.Fixed32);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this object; a field absent from the stream keeps its current value.
            Serializer.MergeWithLengthPrefix<RMSLauncherConfig>(s, this, PrefixStyle.Fixed32);
        }
    }

}
