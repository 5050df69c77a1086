using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class PAYMENT_ADDRESS_dto : DataTransferObject {
public PAYMENT_ADDRESS_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  addr_id = "";
  contract_id = "";
  currency_code = "";
  eft_exists = "";
  email_address = "";
  inactive_ind = "";
  payee_address1 = "";
  payee_address2 = "";
  payee_address3 = "";
  payee_address4 = "";
  payee_city = "";
  payee_country_code = "";
  payee_name = "";
  payee_state_code = "";
  payee_zip_code = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5683)]
public string addr_id {get; set;}

[ProtoMember(5684)]
public string contract_id {get; set;}

[ProtoMember(5685)]
public string currency_code {get; set;}

[ProtoMember(5686)]
public string eft_exists {get; set;}

[ProtoMember(5687)]
public string email_address {get; set;}

[ProtoMember(5688)]
public string inactive_ind {get; set;}

[ProtoMember(5698)]
public int pay_seq_no {get; set;}

[ProtoMember(5689)]
public string payee_address1 {get; set;}

[ProtoMember(5690)]
public string payee_address2 {get; set;}

[ProtoMember(5691)]
public string payee_address3 {get; set;}

[ProtoMember(5692)]
public string payee_address4 {get; set;}

[ProtoMember(5693)]
public string payee_city {get; set;}

[ProtoMember(5694)]
public string payee_country_code {get; set;}

[ProtoMember(5695)]
public string payee_name {get; set;}

[ProtoMember(5696)]
public string payee_state_code {get; set;}

[ProtoMember(5697)]
public string payee_zip_code {get; set;}

[ProtoMember(5701)]
public override byte[] rec_guid {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
