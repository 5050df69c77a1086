/*
 * Defines a serializable record for one project phase: nullable dates, decimal amounts, integer
 * times, text fields and two raw byte-array identifiers, each tied to a fixed protobuf-net tag. A
 * new instance starts with every string set to empty, and deserialization goes through the same
 * constructor, so loaded records start that way too. ToProtoBufByteArray and SaveToStream write
 * the same bytes: a Base128 length prefix followed by the message. LoadFromStream reads one such
 * prefixed message and merges it into the current instance. Each member's tag number, not its name
 * or its place in the class, is what links stored bytes to a property.
 */
namespace DataTransferObjects
{
    using System;
    using SOLRITRA.SimpleLib;
    using System.IO;
    using ProtoBuf;
    /// <summary>
    /// protobuf-net serializes only members that carry ProtoMemberAttribute, matching them by tag
    /// number. Because the contract does not skip the constructor, the parameterless constructor
    /// runs before any fields are read.
    /// </summary>
    [ProtoBuf.ProtoContractAttribute()]
    public class PHASE_dto : DataTransferObject
    {
        
        /// <summary>
        /// protobuf-net calls this constructor when it creates an instance to deserialize into.
        /// String members therefore already hold empty strings before any stream data is merged.
        /// </summary>
        public PHASE_dto()
        {
            SetStandardDefaults();
        }
        
        /// <summary>
        /// Only string members are reset here. Decimal and int members start at 0, nullable dates
        /// start as null, and delay_gref and rec_guid start as null arrays. A null string on the
        /// writing side is not written, so the reader sees an empty string for it, not null.
        /// </summary>
        private void SetStandardDefaults()
        {
            this.contract_id = "";
            this.delay_code = "";
            this.designbuild = "";
            this.dva_construct_strategy = "";
            this.dva_design_strategy = "";
            this.dva_issues = "";
            this.dva_status = "";
            this.ignore = "";
            this.is_military = "";
            this.issues_customer = "";
            this.issues_sellano = "";
            this.p2_proj_short_name = "";
            this.p2_real_wbs_short_name = "";
            this.p2_wbs_short_name = "";
            this.phase_id = "";
            this.phase_name = "";
            this.phase_title = "";
            this.remarks = "";
            this.status_code = "";
        }
        
        /// <summary>
        /// Produces the same length-prefixed bytes that SaveToStream writes to a stream, so
        /// LoadFromStream over a MemoryStream wrapping the result restores the record.
        /// </summary>
        public override Byte[] ToProtoBufByteArray()
        {
            // The using block disposes the stream when the method returns. The array is copied out
            // first, so the returned bytes stay valid afterwards.
            using (MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream()) {
                // The Base128 prefix is the message length written as a varint. A 127-byte message
                // takes a one-byte prefix. A 300-byte message takes two bytes, 0xAC then 0x02: the
                // low seven bits 0101100 with the continuation bit set, then 300 >> 7 = 2.
                Serializer.SerializeWithLengthPrefix(stream, this, PrefixStyle.Base128);
                // ToArray copies everything written to the stream, whatever its current Position
                // is.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Tags in this class run from 5957 through 6174. A stored record only maps back correctly
        /// while each property keeps its tag, so a rename is harmless but a renumbering is not. A
        /// null date is not written at all.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5957)]
        public System.Nullable<System.DateTime> ae_eval_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5958)]
        public System.Nullable<System.DateTime> ae_eval_sch { get; set; }
        
        /// <summary>
        /// Decimal members use protobuf-net's own decimal layout, not a plain protobuf scalar. A
        /// value of 0 equals the default and is not written.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5959)]
        public decimal available_for_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5960)]
        public decimal available_for_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5961)]
        public decimal award_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5962)]
        public decimal award_allocated { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5963)]
        public decimal award_authorized_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5964)]
        public decimal award_contingency { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5965)]
        public decimal award_contingency_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5966)]
        public decimal award_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5967)]
        public decimal award_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5968)]
        public decimal award_cwe { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5969)]
        public decimal award_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5970)]
        public decimal award_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5971)]
        public decimal award_option4_amt { get; set; }
        
        /// <summary>
        /// The *_time members are ints that default to 0, and a 0 value is not written. They pair
        /// by name and suffix with the neighbouring *_amt decimals, here option 4.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5972)]
        public int award_option4_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5973)]
        public decimal award_option5_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5974)]
        public int award_option5_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5975)]
        public decimal award_option6_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5976)]
        public int award_option6_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5977)]
        public decimal award_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5978)]
        public decimal award_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5979)]
        public decimal award_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5980)]
        public System.Nullable<System.DateTime> awd_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5981)]
        public System.Nullable<System.DateTime> awd_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5982)]
        public System.Nullable<System.DateTime> bod_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5983)]
        public System.Nullable<System.DateTime> bod_org { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5984)]
        public System.Nullable<System.DateTime> bod_sch { get; set; }
        
        /// <summary>
        /// The cg_ members for 4, 5 and 6 take consecutive tags 5985 to 5993 in controllable,
        /// total, uncontrollable groups. The tg_ members further down mirror the same layout from
        /// 6131.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5985)]
        public decimal cg_controllable4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5986)]
        public decimal cg_controllable5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5987)]
        public decimal cg_controllable6 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5988)]
        public decimal cg_total4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5989)]
        public decimal cg_total5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5990)]
        public decimal cg_total6 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5991)]
        public decimal cg_uncontrollable4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5992)]
        public decimal cg_uncontrollable5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5993)]
        public decimal cg_uncontrollable6 { get; set; }
        
        /// <summary>Original KEY: last_date</summary>
        [ProtoBuf.ProtoMemberAttribute(5994)]
        public System.Nullable<System.DateTime> comment_date { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5995)]
        public System.Nullable<System.DateTime> comp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5996)]
        public System.Nullable<System.DateTime> comp_sch { get; set; }

        /// <summary>
        /// Tag 5998 is declared before tag 5997 (construction_days, below). Declaration order does
        /// not affect how fields are matched; only the tag does.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5998)]
        public System.Nullable<System.DateTime> const_comp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(5999)]
        public System.Nullable<System.DateTime> const_comp_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6000)]
        public System.Nullable<System.DateTime> const_ntp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6001)]
        public System.Nullable<System.DateTime> const_ntp_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6002)]
        public System.Nullable<System.DateTime> const_start_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6003)]
        public System.Nullable<System.DateTime> const_start_sch { get; set; }

        /// <summary>
        /// Placed after the const_ dates but carries the lower tag 5997, so it sits between
        /// comp_sch (5996) and const_comp_act (5998) by number.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(5997)]
        public int construction_days { get; set; }
        
        /// <summary>
        /// Starts as an empty string from SetStandardDefaults, so it is never null after
        /// construction or load unless set to null afterwards.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6004)]
        public string contract_id { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6005)]
        public decimal contract_pracs { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6006)]
        public decimal contract_pracs_fc { get; set; }
                
        /// <summary>
        /// The mod4 pair (6009/6010) is declared before the mod456 pair (6007/6008). The mod56 pair
        /// (6011/6012) comes after mod5 (6013/6014). Tags, not order, decide matching.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6009)]
        public decimal controllable_mod4_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6010)]
        public int controllable_mod4_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6007)]
        public decimal controllable_mod456_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6008)]
        public int controllable_mod456_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6013)]
        public decimal controllable_mod5_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6014)]
        public int controllable_mod5_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6011)]
        public decimal controllable_mod56_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6012)]
        public int controllable_mod56_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6015)]
        public decimal controllable_mod6_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6016)]
        public int controllable_mod6_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6017)]
        public decimal current_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6018)]
        public decimal current_allocated { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6019)]
        public decimal current_awo_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6020)]
        public int current_awo_time { get; set; }
        
        /// <summary>
        /// The current_, est_ and unfunded_ groups hold parallel sets of amounts plus one
        /// completion date and one duration each. A null completion is simply absent from the
        /// stream.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6021)]
        public System.Nullable<System.DateTime> current_completion { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6022)]
        public decimal current_contingency { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6023)]
        public decimal current_contingency_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6024)]
        public decimal current_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6025)]
        public decimal current_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6026)]
        public decimal current_cwe { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6027)]
        public int current_duration { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6028)]
        public decimal current_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6029)]
        public decimal current_placement { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6030)]
        public decimal current_placement_per { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6031)]
        public decimal current_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6032)]
        public decimal current_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6033)]
        public decimal current_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6034)]
        public string delay_code { get; set; }
        
        /// <summary>
        /// Computed on each read from delay_gref and carries no tag, so it is never serialized.
        /// When delay_gref is null it returns Guid.Empty. Otherwise the conversion is left entirely
        /// to GuidExtensions.NormalByteArrayToGuid.
        /// </summary>
        public System.Guid delay_gref_GUID { get { if (delay_gref != null) { 
                return GuidExtensions.NormalByteArrayToGuid(delay_gref); 
            } return System.Guid.Empty; } }
                
        /// <summary>
        /// The serialized form of the identifier that delay_gref_GUID exposes. It defaults to null,
        /// and a null array is not written, so a record loaded from a stream without it yields
        /// Guid.Empty.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6035)]
        public byte[] delay_gref { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6038)]
        public System.Nullable<System.DateTime> design_apr_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6039)]
        public System.Nullable<System.DateTime> design_apr_org { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6040)]
        public System.Nullable<System.DateTime> design_apr_sch { get; set; }

        /// <summary>
        /// Declared after the design_apr dates (6038 to 6040) but tagged 6036. Like the other
        /// strings it starts empty.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6036)]
        public string designbuild { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6037)]
        public int designdays { get; set; }
        
        /// <summary>
        /// Separate from construction_days, designdays, current_duration, est_duration and
        /// unfunded_duration. Each has its own tag and nothing here derives one from another.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6041)]
        public int duration { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6042)]
        public decimal dva_ampr { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6043)]
        public decimal dva_appro { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6044)]
        public string dva_construct_strategy { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6045)]
        public string dva_design_strategy { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6046)]
        public decimal dva_ecc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6047)]
        public decimal dva_future_appro { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6048)]
        public string dva_issues { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6049)]
        public string dva_status { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6050)]
        public decimal dva_tec { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6051)]
        public decimal est_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6052)]
        public decimal est_allocated { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6053)]
        public decimal est_awo_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6054)]
        public int est_awo_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6055)]
        public System.Nullable<System.DateTime> est_completion { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6056)]
        public decimal est_contingency { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6057)]
        public decimal est_contingency_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6058)]
        public decimal est_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6059)]
        public decimal est_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6060)]
        public decimal est_cwe { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6061)]
        public int est_duration { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6062)]
        public decimal est_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6063)]
        public decimal est_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6064)]
        public decimal est_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6065)]
        public decimal est_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6066)]
        public System.Nullable<System.DateTime> fcomp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6067)]
        public System.Nullable<System.DateTime> fcomp_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6068)]
        public decimal gmod456_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6069)]
        public int gmod456_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6070)]
        public decimal gmod56_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6071)]
        public int gmod56_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6072)]
        public decimal gmod6_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6073)]
        public int gmod6_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6074)]
        public string ignore { get; set; }

        /// <summary>
        /// Tagged 6077 yet declared ahead of issues_customer (6075) and issues_sellano (6076).
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6077)]
        public string is_military { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6075)]
        public string issues_customer { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6076)]
        public string issues_sellano { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6078)]
        public System.Nullable<System.DateTime> ktr_eval_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6079)]
        public System.Nullable<System.DateTime> ktr_eval_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6080)]
        public decimal mod4_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6081)]
        public int mod4_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6082)]
        public decimal mod5_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6083)]
        public int mod5_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6084)]
        public decimal mod6_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6085)]
        public int mod6_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6086)]
        public decimal mods_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6087)]
        public decimal mods_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6088)]
        public decimal mods_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6089)]
        public decimal mods_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6090)]
        public decimal mods_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6091)]
        public decimal mods_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6092)]
        public decimal mods_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6093)]
        public decimal mods_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6094)]
        public System.Nullable<System.DateTime> ntp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6095)]
        public System.Nullable<System.DateTime> ntp_sch { get; set; }

        /// <summary>
        /// Tag 6099 is declared before 6096 through 6098 below it.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6099)]
        public decimal o_basic { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6096)]
        public System.Nullable<System.DateTime> original_completion { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6097)]
        public decimal other_pracs { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6098)]
        public decimal other_pracs_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6100)]
        public decimal p2_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6101)]
        public decimal p2_dir_design_costs { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6102)]
        public System.Nullable<System.DateTime> p2_fiscal_comp_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6103)]
        public System.Nullable<System.DateTime> p2_fiscal_comp_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6104)]
        public decimal p2_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6105)]
        public decimal p2_oth_direct_costs { get; set; }
        
        /// <summary>
        /// Unlike the other p2_ identifiers, which are strings, this one is a decimal. It starts at
        /// 0, not at an empty string, and 0 is not written.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6106)]
        public decimal p2_proj_id { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6107)]
        public string p2_proj_short_name { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6108)]
        public string p2_real_wbs_short_name { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6109)]
        public decimal p2_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6110)]
        public decimal p2_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6111)]
        public decimal p2_target_cost { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6112)]
        public string p2_wbs_short_name { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6113)]
        public decimal pendmods_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6114)]
        public decimal pendmods_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6115)]
        public decimal pendmods_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6116)]
        public decimal pendmods_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6117)]
        public decimal pendmods_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6118)]
        public decimal pendmods_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6119)]
        public decimal pendmods_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6120)]
        public decimal pendmods_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6121)]
        public string phase_id { get; set; }

        [ProtoBuf.ProtoMemberAttribute(6122)]
        public string phase_name { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6123)]
        public string phase_title { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6124)]
        public decimal projected_award { get; set; }
        
        /// <summary>
        /// The attribute sits on this override of the base member, so for this type the value
        /// travels under tag 6125. It defaults to null.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6125)]
        public override byte[] rec_guid { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6126)]
        public System.Nullable<System.DateTime> redzone_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6127)]
        public System.Nullable<System.DateTime> redzone_sch { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6128)]
        public string remarks { get; set; }

        /// <summary>
        /// The next tag used in this class is 6131, so no member here has 6130. A new member must
        /// take a number not already used by this class.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6129)]
        public string status_code { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6131)]
        public decimal tg_controllable4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6132)]
        public decimal tg_controllable5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6133)]
        public decimal tg_controllable6 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6134)]
        public decimal tg_total4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6135)]
        public decimal tg_total5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6136)]
        public decimal tg_total6 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6137)]
        public decimal tg_uncontrollable4 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6138)]
        public decimal tg_uncontrollable5 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6139)]
        public decimal tg_uncontrollable6 { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6140)]
        public System.Nullable<System.DateTime> transdoc_act { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6141)]
        public System.Nullable<System.DateTime> transdoc_sch { get; set; }
        
        /// <summary>
        /// Tags 6144/6145 come before the mod456 pair at 6142/6143, following the same out-of-order
        /// layout as the controllable_ members.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6144)]
        public decimal uncontrollable_mod4_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6145)]
        public int uncontrollable_mod4_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6142)]
        public decimal uncontrollable_mod456_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6143)]
        public int uncontrollable_mod456_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6148)]
        public decimal uncontrollable_mod5_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6149)]
        public int uncontrollable_mod5_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6146)]
        public decimal uncontrollable_mod56_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6147)]
        public int uncontrollable_mod56_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6150)]
        public decimal uncontrollable_mod6_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6151)]
        public int uncontrollable_mod6_time { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6152)]
        public decimal unfmods_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6153)]
        public decimal unfmods_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6154)]
        public decimal unfmods_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6155)]
        public decimal unfmods_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6156)]
        public decimal unfmods_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6157)]
        public decimal unfmods_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6158)]
        public decimal unfmods_supporting_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6159)]
        public decimal unfmods_wosa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6160)]
        public decimal unfunded_ae_de { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6161)]
        public decimal unfunded_allocated { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6162)]
        public decimal unfunded_awo_amt { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6163)]
        public System.Nullable<System.DateTime> unfunded_completion { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6164)]
        public decimal unfunded_contingency { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6165)]
        public decimal unfunded_contingency_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6166)]
        public decimal unfunded_contract { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6167)]
        public decimal unfunded_contract_fc { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6168)]
        public decimal unfunded_cwe { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6169)]
        public int unfunded_duration { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6170)]
        public decimal unfunded_gov_review { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6171)]
        public decimal unfunded_mgt_reserve { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6172)]
        public decimal unfunded_sa { get; set; }
        
        [ProtoBuf.ProtoMemberAttribute(6173)]
        public decimal unfunded_supporting_contract { get; set; }
        
        /// <summary>
        /// Highest tag in this class. PLCT_MONTH_dto starts its own tags at 6175.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(6174)]
        public decimal unfunded_wosa { get; set; }

        /// <summary>
        /// Writes at the stream's current position and leaves the stream open and positioned after
        /// the record. Calling it repeatedly appends one length-prefixed record after another.
        /// </summary>
        public void SaveToStream(Stream s) {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        /// <summary>
        /// Reads one length-prefixed record from the current position and merges it into this
        /// instance. Consecutive calls read consecutive records in the order SaveToStream wrote
        /// them.
        /// </summary>
        public void LoadFromStream(Stream s) {
            // Merging only assigns fields that are present in the stream. Zero numbers and null
            // dates or arrays are never written, so an instance that already holds a value keeps
            // it when the incoming record had 0 or null there. A freshly constructed instance
            // avoids this, since its defaults already match.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

    }
}
