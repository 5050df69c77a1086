/*
 * Bundles two BARRIER_CONST_INFO_dto records with eight BarrierFeetDetail lists, split by 18 or
 * 30, blue or brown, and new or replaced, into one protobuf message. SaveToStream and
 * LoadFromStream frame the whole response with a fixed 32-bit length prefix, so the reader must
 * use the same prefix style.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.IO;

namespace DataTransferObjects
{
    [ProtoContract(SkipConstructor = true)]
    public class BarrierInfoResponse
    {
        [ProtoMember(1)]
        public BARRIER_CONST_INFO_dto wall18DTO { get; set; }
        [ProtoMember(2)]
        public BARRIER_CONST_INFO_dto wall30DTO { get; set; }
        [ProtoMember(3)]
        public List<BarrierFeetDetail> wall18BlueNewDetailList;
        [ProtoMember(4)]
        public List<BarrierFeetDetail> wall18BlueReplacedDetailList;
        [ProtoMember(5)]
        public List<BarrierFeetDetail> wall30BlueNewDetailList;
        [ProtoMember(6)]
        public List<BarrierFeetDetail> wall30BlueReplacedDetailList;
        [ProtoMember(7)]
        public List<BarrierFeetDetail> wall18BrownNewDetailList;
        [ProtoMember(8)]
        public List<BarrierFeetDetail> wall18BrownReplacedDetailList;
        [ProtoMember(9)]
        public List<BarrierFeetDetail> wall30BrownNewDetailList;
        [ProtoMember(10)]
        public List<BarrierFeetDetail> wall30BrownReplacedDetailList;

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix<BarrierInfoResponse>(s, this, PrefixStyle.Fixed32);
        }

        public void LoadFromStream(Stream s)
        {
            // protobuf-net merge appends to any list already present, so calling this twice on one
            // object doubles the list contents.
            Serializer.MergeWithLengthPrefix<BarrierInfoResponse>(s, this, PrefixStyle.Fixed32);
        }

    }

}
