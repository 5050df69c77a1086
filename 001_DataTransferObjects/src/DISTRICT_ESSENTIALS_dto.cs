/*
 * Carries one district's name with its office, contract and staff counts as a protobuf message,
 * without the inherited rec_guid.
 */
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class DISTRICT_ESSENTIALS_dto : DataTransferObject
    {
        [ProtoMember(1)]
        public string district_name { get; set; }
        [ProtoMember(2)]
        public int office_count { get; set; }
        [ProtoMember(3)]
        public int contract_count { get; set; }
        [ProtoMember(4)]
        public int staff_count { get; set; }
    }
}
