using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class PATCH_CONTROL_dto : DataTransferObject {
public PATCH_CONTROL_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  app_name = "";
  status_code = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5673)]
public string app_name {get; set;}

[ProtoMember(5674)]
public int download_count {get; set;}

[ProtoMember(5675)]
public DateTime? expiration_date {get; set;}

[ProtoMember(5676)]
public int max_limit {get; set;}

[ProtoMember(5678)]
public int patch_version {get; set;}

[ProtoMember(5679)]
public override byte[] rec_guid {get; set;}

[ProtoMember(5680)]
public DateTime? release_date {get; set;}

[ProtoMember(5681)]
public int ring_level {get; set;}

[ProtoMember(5682)]
public string status_code {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
