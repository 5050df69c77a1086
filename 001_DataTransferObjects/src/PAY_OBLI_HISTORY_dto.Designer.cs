using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class PAY_OBLI_HISTORY_dto : DataTransferObject {
public PAY_OBLI_HISTORY_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  contract_delivery = "";
  contract_id = "";
  ds = "";
  earnings_paid = "";
  fa_wi_code = "";
  line_item = "";
  obli_no = "";
  refunds_paid = "";
  wi_name = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5714)]
public DateTime? approval_date {get; set;}

[ProtoMember(5715)]
public string contract_delivery {get; set;}

[ProtoMember(5716)]
public string contract_id {get; set;}

[ProtoMember(5717)]
public string ds {get; set;}

[ProtoMember(5718)]
public decimal earnings {get; set;}

[ProtoMember(5719)]
public decimal earnings_less_stored {get; set;}

[ProtoMember(5720)]
public string earnings_paid {get; set;}

[ProtoMember(5721)]
public decimal earnings_us {get; set;}

[ProtoMember(5722)]
public string fa_wi_code {get; set;}

[ProtoMember(5723)]
public int inv_no {get; set;}

[ProtoMember(5724)]
public string line_item {get; set;}

[ProtoMember(5725)]
public decimal malloc_available {get; set;}

[ProtoMember(5726)]
public decimal malloc_earnings {get; set;}

[ProtoMember(5727)]
public decimal malloc_perf_pay_bonds_ni {get; set;}

[ProtoMember(5728)]
public decimal malloc_prep_work_ni {get; set;}

[ProtoMember(5729)]
public decimal malloc_stored_ni {get; set;}

[ProtoMember(5730)]
public decimal malloc_sub_deduct {get; set;}

[ProtoMember(5731)]
public decimal net_payment {get; set;}

[ProtoMember(5732)]
public string obli_no {get; set;}

[ProtoMember(5733)]
public decimal obli_pay_terms {get; set;}

[ProtoMember(5734)]
public decimal other {get; set;}

[ProtoMember(5735)]
public decimal paid_to_date {get; set;}

[ProtoMember(5736)]
public decimal pay_calc {get; set;}

[ProtoMember(5737)]
public DateTime? posting_date {get; set;}

[ProtoMember(5738)]
public decimal pre_earnings {get; set;}

[ProtoMember(5739)]
public decimal pre_gross_other {get; set;}

[ProtoMember(5740)]
public decimal pre_gross_retainage {get; set;}

[ProtoMember(5741)]
public decimal pre_other {get; set;}

[ProtoMember(5742)]
public decimal pre_pay {get; set;}

[ProtoMember(5743)]
public decimal pre_ref_other {get; set;}

[ProtoMember(5744)]
public decimal pre_ref_retainage {get; set;}

[ProtoMember(5745)]
public decimal pre_retainage {get; set;}

[ProtoMember(5746)]
public override byte[] rec_guid {get; set;}

[ProtoMember(5749)]
public decimal ref_other {get; set;}

[ProtoMember(5750)]
public decimal ref_retainage {get; set;}

[ProtoMember(5748)]
public decimal refund_pay_terms {get; set;}

[ProtoMember(5747)]
public string refunds_paid {get; set;}

[ProtoMember(5752)]
public decimal retain_per {get; set;}

[ProtoMember(5751)]
public decimal retainage {get; set;}

[ProtoMember(5753)]
public decimal sub_deduct {get; set;}

[ProtoMember(5755)]
public decimal tot_deduct {get; set;}

[ProtoMember(5756)]
public decimal tot_other {get; set;}

[ProtoMember(5757)]
public decimal tot_refund {get; set;}

[ProtoMember(5758)]
public decimal tot_retainage {get; set;}

[ProtoMember(5759)]
public string wi_name {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
