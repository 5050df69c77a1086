using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class PAY_BID_OBLI_dto : DataTransferObject {
public PAY_BID_OBLI_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  bid_no = "";
  contract_delivery = "";
  contract_id = "";
  line_item = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5703)]
public byte[] bid_gref {get; set;}

public Guid bid_gref_GUID {
  get {
    if (this.bid_gref != null) {
      return GuidExtensions.NormalByteArrayToGuid(this.bid_gref);
    } else {
      return Guid.Empty;
    }
  }
}

[ProtoMember(5704)]
public string bid_no {get; set;}

[ProtoMember(5705)]
public string contract_delivery {get; set;}

[ProtoMember(5706)]
public string contract_id {get; set;}

[ProtoMember(5707)]
public string line_item {get; set;}

[ProtoMember(5708)]
public byte[] obli_li_gref {get; set;}

public Guid obli_li_gref_GUID {
  get {
    if (this.obli_li_gref != null) {
      return GuidExtensions.NormalByteArrayToGuid(this.obli_li_gref);
    } else {
      return Guid.Empty;
    }
  }
}

[ProtoMember(5709)]
public decimal pay_alloc {get; set;}

[ProtoMember(5710)]
public decimal pay_calc {get; set;}

[ProtoMember(5711)]
public decimal pay_priority {get; set;}

[ProtoMember(5712)]
public override byte[] rec_guid {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
