/*
 * Carries one office's id and name with its contract and staff counts as a protobuf message; the
 * inherited rec_guid is untagged.
 */
using ProtoBuf;


namespace DataTransferObjects
{
    [ProtoContract]
    public class OFFICE_ESSENTIALS_dto : DataTransferObject
    {
        [ProtoMember(1)]
        public string office_name { get; set; }
        [ProtoMember(2)]
        public int contract_count { get; set; }
        [ProtoMember(3)]
        public int staff_count { get; set; }
        [ProtoMember(4)]
        public string office_id { get; set; }
    }
}
