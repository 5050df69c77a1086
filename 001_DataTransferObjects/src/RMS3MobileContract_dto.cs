/*
 * Sends a contract's id, title and delivery text as protobuf; Paired and OriginalPairValue have no
 * tags, so they stay local.
 */
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class RMS3MobileContract_dto
    {
        [ProtoMember(1)]
        public string ContractId { get; set; }
        [ProtoMember(2)]
        public string ContractTitle { get; set; }
        [ProtoMember(3)]
        public string fmt_contract_delivery { get; set; }

        public bool Paired { get; set; }
        public bool OriginalPairValue { get; set; }
    }
}
