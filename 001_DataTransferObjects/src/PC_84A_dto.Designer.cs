using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class PC_84A_dto : DataTransferObject {
public PC_84A_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  contract_id = "";
  dwg = "";
  just = "";
  part = "";
  pc_no = "";
  quantity_change = "";
  reason_for_change = "";
  seq_no = "";
  sf30_draw = "";
  sf30_spec = "";
  sow = "";
  spec = "";
  title = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5760)]
public string contract_id {get; set;}

[ProtoMember(5761)]
public decimal cost {get; set;}

[ProtoMember(5762)]
public string dwg {get; set;}

[ProtoMember(5763)]
public string just {get; set;}

[ProtoMember(5764)]
public string part {get; set;}

[ProtoMember(5765)]
public byte[] pc_log_gref {get; set;}

public Guid pc_log_gref_GUID {
  get {
    if (this.pc_log_gref != null) {
      return GuidExtensions.NormalByteArrayToGuid(this.pc_log_gref);
    } else {
      return Guid.Empty;
    }
  }
}

[ProtoMember(5766)]
public string pc_no {get; set;}

[ProtoMember(5767)]
public string quantity_change {get; set;}

[ProtoMember(5768)]
public string reason_for_change {get; set;}

[ProtoMember(5769)]
public override byte[] rec_guid {get; set;}

[ProtoMember(5770)]
public string seq_no {get; set;}

[ProtoMember(5771)]
public string sf30_draw {get; set;}

[ProtoMember(5772)]
public string sf30_spec {get; set;}

[ProtoMember(5773)]
public string sow {get; set;}

[ProtoMember(5774)]
public string spec {get; set;}

[ProtoMember(5776)]
public int time_ampers {get; set;}

[ProtoMember(5777)]
public string title {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
