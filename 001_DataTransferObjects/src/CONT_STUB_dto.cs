/*
 * Holds a short contract summary of ids, delivery text, location and project fields as a protobuf
 * message derived from DataTransferObject.
 */
using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract]
    public class CONT_STUB_dto : DataTransferObject
    {
      public CONT_STUB_dto() { }

      [ProtoMember(1)]
      public string contract_id { get; set; }
      [ProtoMember(2)]
      public string cont_no { get; set; }
      [ProtoMember(3)]
      public string delivery { get; set; }
      [ProtoMember(4)]
      public string fmt_contract_delivery { get; set; }
      /// <summary>
      /// Tag 5 is unused; tags must stay fixed, since the wire format matches fields by number, not
      /// by name.
      /// </summary>
      [ProtoMember(6)]
      public string location_latitude { get; set; }
      [ProtoMember(7)]
      public string location_longitude { get; set; }
      [ProtoMember(8)]
      public string office_id { get; set; }
      [ProtoMember(9)]
      public string prime_ktr_id { get; set; }
      [ProtoMember(10)]
      public string project_stage { get; set; }
      [ProtoMember(11)]
      public string proj_name { get; set; }
    }
}
