/*
 * Holds a feet count for one ContractID and YearMonth as a protobuf message, saved and loaded
 * singly behind a fixed 32-bit length prefix.
 */
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract(SkipConstructor = true)]
    public class BarrierFeetDetail
    {
        [ProtoMember(1)]
        public string ContractID { get; set; }
        [ProtoMember(2)]
        public string YearMonth { get; set; }
        [ProtoMember(3)]
        public int Feet { get; set; }

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BarrierFeetDetail>(s, this, PrefixStyle.Fixed32);
        }

        public void LoadFromStream(Stream s)
        {
            // Merges into this existing object rather than making a new one.
            Serializer.MergeWithLengthPrefix<BarrierFeetDetail>(s, this, PrefixStyle.Fixed32);
        }


    }

}
