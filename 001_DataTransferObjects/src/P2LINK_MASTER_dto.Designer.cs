using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DataTransferObjects;
using SOLRITRA.SimpleLib;
using System.IO;
using ProtoBuf;

namespace DataTransferObjects {
[ProtoContract()]
public class P2LINK_MASTER_dto : DataTransferObject {
public P2LINK_MASTER_dto() { SetStandardDefaults(); }

private void SetStandardDefaults() {
  p2_actv_code_name = "";
  p2_cont_type_code = "";
  p2_conus = "";
  p2_delay_code = "";
  p2_design_by_code = "";
  p2_fund_type = "";
  p2_issues_customer = "";
  p2_issues_sellano = "";
  p2_orgcode_list = "";
  p2_proj_guid = "";
  p2_proj_name = "";
  p2_proj_short_name = "";
  p2_real_wbs_short_name = "";
  p2_rsrc_code = "";
  p2_rsrc_id = "";
  p2_scope_of_work = "";
  p2_status_code = "";
  p2_task_code = "";
  p2_task_guid = "";
  p2_task_name = "";
  p2_task_organization = "";
  p2_task_work_item = "";
  p2_wbs_id = "";
  p2_wbs_name = "";
  p2_wbs_short_name = "";
  rpuid = "";
}

public override byte[] ToProtoBufByteArray() {
  using (var ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
    ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
    return ms.ToArray();
  }
}


[ProtoMember(5603)]
public DateTime? last_updated {get; set;}

[ProtoMember(5605)]
public DateTime? p2_act_start_date {get; set;}

[ProtoMember(5604)]
public string p2_actv_code_name {get; set;}

[ProtoMember(5606)]
public decimal p2_ae_de {get; set;}

[ProtoMember(5607)]
public DateTime? p2_ae_eval_act {get; set;}

[ProtoMember(5608)]
public DateTime? p2_ae_eval_sch {get; set;}

[ProtoMember(5609)]
public DateTime? p2_awd_act {get; set;}

[ProtoMember(5610)]
public DateTime? p2_awd_sch {get; set;}

[ProtoMember(5611)]
public DateTime? p2_bod_act {get; set;}

[ProtoMember(5612)]
public DateTime? p2_bod_sch {get; set;}

[ProtoMember(5613)]
public DateTime? p2_comp_act {get; set;}

[ProtoMember(5614)]
public DateTime? p2_comp_sch {get; set;}

[ProtoMember(5615)]
public DateTime? p2_const_comp_act {get; set;}

[ProtoMember(5616)]
public DateTime? p2_const_comp_sch {get; set;}

[ProtoMember(5617)]
public DateTime? p2_const_ntp_act {get; set;}

[ProtoMember(5618)]
public DateTime? p2_const_ntp_sch {get; set;}

[ProtoMember(5619)]
public DateTime? p2_const_start_act {get; set;}

[ProtoMember(5620)]
public DateTime? p2_const_start_sch {get; set;}

[ProtoMember(5621)]
public string p2_cont_type_code {get; set;}

[ProtoMember(5622)]
public string p2_conus {get; set;}

[ProtoMember(5623)]
public DateTime? p2_current_completion {get; set;}

[ProtoMember(5624)]
public string p2_delay_code {get; set;}

[ProtoMember(5625)]
public DateTime? p2_design_apr_act {get; set;}

[ProtoMember(5626)]
public DateTime? p2_design_apr_sch {get; set;}

[ProtoMember(5627)]
public string p2_design_by_code {get; set;}

[ProtoMember(5628)]
public decimal p2_dir_design_costs {get; set;}

[ProtoMember(5629)]
public DateTime? p2_fcomp_act {get; set;}

[ProtoMember(5630)]
public DateTime? p2_fcomp_sch {get; set;}

[ProtoMember(5631)]
public DateTime? p2_fiscal_comp_act {get; set;}

[ProtoMember(5632)]
public DateTime? p2_fiscal_comp_sch {get; set;}

[ProtoMember(5633)]
public string p2_fund_type {get; set;}

[ProtoMember(5634)]
public string p2_issues_customer {get; set;}

[ProtoMember(5635)]
public string p2_issues_sellano {get; set;}

[ProtoMember(5636)]
public DateTime? p2_ktr_eval_act {get; set;}

[ProtoMember(5637)]
public DateTime? p2_ktr_eval_sch {get; set;}

[ProtoMember(5638)]
public decimal p2_mgt_reserve {get; set;}

[ProtoMember(5639)]
public DateTime? p2_ntp_act {get; set;}

[ProtoMember(5640)]
public DateTime? p2_ntp_sch {get; set;}

[ProtoMember(5641)]
public string p2_orgcode_list {get; set;}

[ProtoMember(5642)]
public decimal p2_oth_direct_costs {get; set;}

[ProtoMember(5643)]
public string p2_proj_guid {get; set;}

[ProtoMember(5644)]
public decimal p2_proj_id {get; set;}

[ProtoMember(5645)]
public string p2_proj_name {get; set;}

[ProtoMember(5646)]
public string p2_proj_short_name {get; set;}

[ProtoMember(5647)]
public string p2_real_wbs_short_name {get; set;}

[ProtoMember(5648)]
public DateTime? p2_redzone_act {get; set;}

[ProtoMember(5649)]
public DateTime? p2_redzone_sch {get; set;}

[ProtoMember(5650)]
public string p2_rsrc_code {get; set;}

[ProtoMember(5651)]
public string p2_rsrc_id {get; set;}

[ProtoMember(5652)]
public decimal p2_sa {get; set;}

[ProtoMember(5653)]
public string p2_scope_of_work {get; set;}

[ProtoMember(5654)]
public string p2_status_code {get; set;}

[ProtoMember(5655)]
public decimal p2_supporting_contract {get; set;}

[ProtoMember(5656)]
public decimal p2_target_cost {get; set;}

[ProtoMember(5657)]
public DateTime? p2_target_end_date {get; set;}

[ProtoMember(5658)]
public DateTime? p2_target_start_date {get; set;}

[ProtoMember(5659)]
public string p2_task_code {get; set;}

[ProtoMember(5660)]
public string p2_task_guid {get; set;}

[ProtoMember(5661)]
public int p2_task_id {get; set;}

[ProtoMember(5662)]
public string p2_task_name {get; set;}

[ProtoMember(5663)]
public string p2_task_organization {get; set;}

[ProtoMember(5664)]
public string p2_task_work_item {get; set;}

[ProtoMember(5665)]
public DateTime? p2_transdoc_act {get; set;}

[ProtoMember(5666)]
public DateTime? p2_transdoc_sch {get; set;}

[ProtoMember(5667)]
public string p2_wbs_id {get; set;}

[ProtoMember(5668)]
public string p2_wbs_name {get; set;}

[ProtoMember(5669)]
public string p2_wbs_short_name {get; set;}

[ProtoMember(5670)]
public override byte[] rec_guid {get; set;}

[ProtoMember(5671)]
public string rpuid {get; set;}

public void SaveToStream(System.IO.Stream s){
  ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

public void LoadFromStream(System.IO.Stream s){
  ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
}

}
}
