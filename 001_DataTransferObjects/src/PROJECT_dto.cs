/*
 * Defines one flat protobuf-net record of project schedule, cost and status values, most of them
 * kept as paired _mil and _tot members. The constructor sets every string member to the empty
 * string. All other members keep their CLR defaults: zero for int and decimal, and null for
 * DateTime?. ToProtoBufByteArray and SaveToStream produce the same length-prefixed encoding, and
 * LoadFromStream reads that encoding back by merging it into an existing instance. Several records
 * can therefore sit back to back in one stream, and each load consumes exactly one of them.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.IO;
using System.Linq;
namespace DataTransferObjects
{
    //THIS IS A GENERATED CLASS - DO NOT MODIFY
    [ProtoContract]
    public class PROJECT_dto : DataTransferObject
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor when it creates an instance during
        /// deserialization, because the contract does not set SkipConstructor. A record loaded into
        /// a new object therefore starts from the same defaults as one built in code, and only then
        /// are the stored values applied over it.
        /// </summary>
        public PROJECT_dto()
        {
            // This call must stay in the constructor. Without it the string members would start as
            // null, and a record loaded into a new instance would show null rather than "" for any
            // string that was null or absent when it was written.
            SetStandardDefaults();
        }

        /// <summary>
        /// Only the string members are listed, because the value-type members already start at zero
        /// and the nullable dates already start at null. A new string property added to the class
        /// needs a matching line here, or it will default to null unlike its siblings.
        /// </summary>
        private void SetStandardDefaults()
        {
            // An empty string is a value, so protobuf-net writes it as a zero-length field,
            // whereas a null string is left out of the output. After a round trip into a new
            // instance, both cases read back as "" because this line runs first.
            excusable_delay_mil = "";
            excusable_delay_tot = "";
            mp10_include_pr12_mil = "";
            mp10_include_pr12_tot = "";
            mp10_include_py_complete_mil = "";
            mp10_include_py_complete_tot = "";
            mp10_include_py_ongoing_mil = "";
            mp10_include_py_ongoing_tot = "";
            mp10_rating_mil = "";
            mp10_rating_tot = "";
            mp10_status_mil = "";
            mp10_status_r12_mil = "";
            mp10_status_r12_tot = "";
            mp10_status_tot = "";
            mp6_include_pr12_mil = "";
            mp6_include_pr12_tot = "";
            mp6_include_py_complete_mil = "";
            mp6_include_py_complete_tot = "";
            mp6_include_py_ongoing_mil = "";
            mp6_include_py_ongoing_tot = "";
            mp6_rating_mil = "";
            mp6_rating_tot = "";
            mp6_status_mil = "";
            mp6_status_r12_mil = "";
            mp6_status_r12_tot = "";
            mp6_status_tot = "";
            mp7_include_pr12_mil = "";
            mp7_include_pr12_tot = "";
            mp7_include_py_complete_mil = "";
            mp7_include_py_complete_tot = "";
            mp7_include_py_ongoing_mil = "";
            mp7_include_py_ongoing_tot = "";
            mp7_rating_mil = "";
            mp7_rating_tot = "";
            mp7_status_mil = "";
            mp7_status_r12_mil = "";
            mp7_status_r12_tot = "";
            mp7_status_tot = "";
            mp8_include_pr12_mil = "";
            mp8_include_pr12_tot = "";
            mp8_include_py_complete_mil = "";
            mp8_include_py_complete_tot = "";
            mp8_include_py_ongoing_mil = "";
            mp8_include_py_ongoing_tot = "";
            mp8_rating_mil = "";
            mp8_rating_tot = "";
            mp8_status_mil = "";
            mp8_status_r12_mil = "";
            mp8_status_r12_tot = "";
            mp8_status_tot = "";
            mp9_include_pr12_mil = "";
            mp9_include_pr12_tot = "";
            mp9_include_py_complete_mil = "";
            mp9_include_py_complete_tot = "";
            mp9_include_py_ongoing_mil = "";
            mp9_include_py_ongoing_tot = "";
            mp9_rating_mil = "";
            mp9_rating_tot = "";
            mp9_status_mil = "";
            mp9_status_r12_mil = "";
            mp9_status_r12_tot = "";
            mp9_status_tot = "";
            // These unpaired op_ strings get the same empty default as the paired members above.
            // Their tags, 7096 to 7106, are separate from the _mil and _tot blocks, and that
            // numbering matters for the wire format while the order of these assignments does not.
            op_conus = "";
            op_country = "";
            op_eroc_code = "";
            op_fund_type = "";
            op_no_1391 = "";
            op_owning_org = "";
            op_program_year = "";
            op_project_title = "";
            p2_proj_short_name = "";
            program_type = "";
        }

        /// <summary>
        /// Returns a standalone copy of the encoded record, so the caller owns the result and the
        /// stream is not kept. The bytes match what SaveToStream writes, so they can be appended to
        /// a stream and read back with LoadFromStream.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {
            // The stream comes from the shared provider instead of being created with new. The
            // using block disposes it on every exit path, including when serialization throws.
            using(MemoryStream memory_stream = MemoryStreamProvider.Instance.GetMemoryStream() )
            {
                // Writes one varint length followed by the record body, with no field header
                // because no field number is passed. For example, a 100-byte body gets the single
                // prefix byte 0x64, and a 300-byte body gets the two bytes 0xAC 0x02, since each
                // prefix byte carries 7 bits of the length.
                ProtoBuf.Serializer.SerializeWithLengthPrefix(memory_stream, this, PrefixStyle.Base128);
                // ToArray copies the whole written content, not just the part after the current
                // position. That works here because the serializer wrote from the start of the
                // stream. The copy is taken before the using block disposes the stream, so the
                // returned array stays valid afterward.
                return memory_stream.ToArray();
            }
        }

        /// <summary>
        /// Each member's wire identity is its ProtoMember tag, not its name or place in the class.
        /// Renaming a property is harmless, but changing or reusing a tag makes previously saved
        /// bytes land in the wrong member or be skipped. Tags from 2048 up need a three-byte key:
        /// 6786 × 8 = 54288, which is between 16384 and 2097151, so every field here costs three
        /// key bytes plus its value.
        /// </summary>
        [ProtoMember(6786)]public int actual_duration_mil { get; set; }
        [ProtoMember(6787)]public int actual_duration_tot { get; set; }
        /// <summary>
        /// The nullable dates are the only members that can tell "no value" from a value. A null
        /// one is not written at all. An int or decimal, by contrast, cannot be null, so a zero
        /// stands in for both "none" and a real zero.
        /// </summary>
        [ProtoMember(6788)]public DateTime? ae_eval_act_mil { get; set; }
        [ProtoMember(6789)]public DateTime? ae_eval_act_tot { get; set; }
        [ProtoMember(6790)]public DateTime? ae_eval_sch_mil { get; set; }
        [ProtoMember(6791)]public DateTime? ae_eval_sch_tot { get; set; }
        /// <summary>
        /// This wbs_id pair is declared decimal, while the other wbs_id members in the class are
        /// int. protobuf-net encodes decimal and int differently, so data written under one type is
        /// not read back as the other. Changing the declared type means existing saved records can
        /// no longer be loaded into it.
        /// </summary>
        [ProtoMember(6792)]public decimal ae_eval_wbs_id_mil { get; set; }
        [ProtoMember(6793)]public decimal ae_eval_wbs_id_tot { get; set; }
        /// <summary>
        /// Amounts use decimal, so values stored in this type keep exact base-10 digits instead of
        /// getting the binary rounding that double would bring in before encoding.
        /// </summary>
        [ProtoMember(6794)]public decimal award_contract_mil { get; set; }
        [ProtoMember(6795)]public decimal award_contract_tot { get; set; }
        [ProtoMember(6796)]public int award_duration_mil { get; set; }
        [ProtoMember(6797)]public int award_duration_tot { get; set; }
        [ProtoMember(6798)]public DateTime? awd_act_mil { get; set; }
        [ProtoMember(6799)]public DateTime? awd_act_tot { get; set; }
        [ProtoMember(6800)]public DateTime? awd_sch_mil { get; set; }
        [ProtoMember(6801)]public DateTime? awd_sch_tot { get; set; }
        [ProtoMember(6802)]public int awd_wbs_id_mil { get; set; }
        [ProtoMember(6803)]public int awd_wbs_id_tot { get; set; }
        [ProtoMember(6804)]public DateTime? awo_comp_of_const_comp_mil { get; set; }
        [ProtoMember(6805)]public DateTime? awo_comp_of_const_comp_tot { get; set; }
        [ProtoMember(6806)]public DateTime? bod_act_mil { get; set; }
        [ProtoMember(6807)]public DateTime? bod_act_tot { get; set; }
        [ProtoMember(6808)]public int bod_duration_mil { get; set; }
        [ProtoMember(6809)]public int bod_duration_tot { get; set; }
        [ProtoMember(6810)]public int bod_growth_days_mil { get; set; }
        [ProtoMember(6811)]public int bod_growth_days_tot { get; set; }
        [ProtoMember(6812)]public decimal bod_growth_per_mil { get; set; }
        [ProtoMember(6813)]public decimal bod_growth_per_tot { get; set; }
        [ProtoMember(6814)]public int bod_org_base_mil { get; set; }
        [ProtoMember(6815)]public int bod_org_base_tot { get; set; }
        [ProtoMember(6816)]public DateTime? bod_org_mil { get; set; }
        [ProtoMember(6817)]public DateTime? bod_org_tot { get; set; }
        [ProtoMember(6818)]public DateTime? bod_sch_mil { get; set; }
        [ProtoMember(6819)]public DateTime? bod_sch_tot { get; set; }
        [ProtoMember(6820)]public DateTime? bod_target_mil { get; set; }
        [ProtoMember(6821)]public DateTime? bod_target_tot { get; set; }
        [ProtoMember(6822)]public int bod_wbs_id_mil { get; set; }
        [ProtoMember(6823)]public int bod_wbs_id_tot { get; set; }
        /// <summary>
        /// Each measure appears as a pair of consecutive tags, with _mil on the even tag and _tot
        /// on the odd tag, and this pattern continues through most of the class. Keep new pairs on
        /// the same scheme when extending the record, so tags stay easy to allocate without
        /// collisions.
        /// </summary>
        [ProtoMember(6824)]public decimal changes_amount_mil { get; set; }
        [ProtoMember(6825)]public decimal changes_amount_tot { get; set; }
        [ProtoMember(6826)]public int changes_time_mil { get; set; }
        [ProtoMember(6827)]public int changes_time_tot { get; set; }
        [ProtoMember(6828)]public DateTime? comp_act_mil { get; set; }
        [ProtoMember(6829)]public DateTime? comp_act_tot { get; set; }
        [ProtoMember(6830)]public DateTime? comp_sch_mil { get; set; }
        [ProtoMember(6831)]public DateTime? comp_sch_tot { get; set; }
        [ProtoMember(6832)]public int comp_wbs_id_mil { get; set; }
        [ProtoMember(6833)]public int comp_wbs_id_tot { get; set; }
        [ProtoMember(6834)]public DateTime? const_comp_act_mil { get; set; }
        [ProtoMember(6835)]public DateTime? const_comp_act_tot { get; set; }
        [ProtoMember(6836)]public DateTime? const_comp_sch_mil { get; set; }
        [ProtoMember(6837)]public DateTime? const_comp_sch_tot { get; set; }
        [ProtoMember(6838)]public int const_comp_wbs_id_mil { get; set; }
        [ProtoMember(6839)]public int const_comp_wbs_id_tot { get; set; }
        [ProtoMember(6840)]public DateTime? const_start_act_mil { get; set; }
        [ProtoMember(6841)]public DateTime? const_start_act_tot { get; set; }
        [ProtoMember(6842)]public DateTime? const_start_sch_mil { get; set; }
        [ProtoMember(6843)]public DateTime? const_start_sch_tot { get; set; }
        [ProtoMember(6844)]public int const_start_wbs_id_mil { get; set; }
        [ProtoMember(6845)]public int const_start_wbs_id_tot { get; set; }
        /// <summary>
        /// The _per members are plain decimals, and nothing here computes them from the matching
        /// amount or duration members. Whatever ratio or scale the producer stored is carried
        /// through unchanged.
        /// </summary>
        [ProtoMember(6846)]public decimal cost_growth_amt_mil { get; set; }
        [ProtoMember(6847)]public decimal cost_growth_amt_tot { get; set; }
        [ProtoMember(6848)]public decimal cost_growth_per_mil { get; set; }
        [ProtoMember(6849)]public decimal cost_growth_per_tot { get; set; }
        /// <summary>
        /// Each cr6_ group holds eight members with the same layout: amt_growth_per, amt,
        /// time_growth_per and time, each as a _mil and _tot pair. The tags step by eight from
        /// group to group, so cr6_1 starts at 6850 and cr6_4 at 6858.
        /// </summary>
        [ProtoMember(6850)]public decimal cr6_1_amt_growth_per_mil { get; set; }
        [ProtoMember(6851)]public decimal cr6_1_amt_growth_per_tot { get; set; }
        [ProtoMember(6852)]public decimal cr6_1_amt_mil { get; set; }
        [ProtoMember(6853)]public decimal cr6_1_amt_tot { get; set; }
        [ProtoMember(6854)]public decimal cr6_1_time_growth_per_mil { get; set; }
        [ProtoMember(6855)]public decimal cr6_1_time_growth_per_tot { get; set; }
        [ProtoMember(6856)]public int cr6_1_time_mil { get; set; }
        [ProtoMember(6857)]public int cr6_1_time_tot { get; set; }
        [ProtoMember(6858)]public decimal cr6_4_amt_growth_per_mil { get; set; }
        [ProtoMember(6859)]public decimal cr6_4_amt_growth_per_tot { get; set; }
        [ProtoMember(6860)]public decimal cr6_4_amt_mil { get; set; }
        [ProtoMember(6861)]public decimal cr6_4_amt_tot { get; set; }
        [ProtoMember(6862)]public decimal cr6_4_time_growth_per_mil { get; set; }
        [ProtoMember(6863)]public decimal cr6_4_time_growth_per_tot { get; set; }
        [ProtoMember(6864)]public int cr6_4_time_mil { get; set; }
        [ProtoMember(6865)]public int cr6_4_time_tot { get; set; }
        [ProtoMember(6866)]public decimal cr6_5_amt_growth_per_mil { get; set; }
        [ProtoMember(6867)]public decimal cr6_5_amt_growth_per_tot { get; set; }
        [ProtoMember(6868)]public decimal cr6_5_amt_mil { get; set; }
        [ProtoMember(6869)]public decimal cr6_5_amt_tot { get; set; }
        [ProtoMember(6870)]public decimal cr6_5_time_growth_per_mil { get; set; }
        [ProtoMember(6871)]public decimal cr6_5_time_growth_per_tot { get; set; }
        [ProtoMember(6872)]public int cr6_5_time_mil { get; set; }
        [ProtoMember(6873)]public int cr6_5_time_tot { get; set; }
        [ProtoMember(6874)]public decimal cr6_6_amt_growth_per_mil { get; set; }
        [ProtoMember(6875)]public decimal cr6_6_amt_growth_per_tot { get; set; }
        [ProtoMember(6876)]public decimal cr6_6_amt_mil { get; set; }
        [ProtoMember(6877)]public decimal cr6_6_amt_tot { get; set; }
        [ProtoMember(6878)]public decimal cr6_6_time_growth_per_mil { get; set; }
        [ProtoMember(6879)]public decimal cr6_6_time_growth_per_tot { get; set; }
        [ProtoMember(6880)]public int cr6_6_time_mil { get; set; }
        [ProtoMember(6881)]public int cr6_6_time_tot { get; set; }
        [ProtoMember(6882)]public decimal cr6_7_amt_growth_per_mil { get; set; }
        [ProtoMember(6883)]public decimal cr6_7_amt_growth_per_tot { get; set; }
        [ProtoMember(6884)]public decimal cr6_7_amt_mil { get; set; }
        [ProtoMember(6885)]public decimal cr6_7_amt_tot { get; set; }
        [ProtoMember(6886)]public decimal cr6_7_time_growth_per_mil { get; set; }
        [ProtoMember(6887)]public decimal cr6_7_time_growth_per_tot { get; set; }
        [ProtoMember(6888)]public int cr6_7_time_mil { get; set; }
        [ProtoMember(6889)]public int cr6_7_time_tot { get; set; }
        [ProtoMember(6890)]public decimal cr6_8_amt_growth_per_mil { get; set; }
        [ProtoMember(6891)]public decimal cr6_8_amt_growth_per_tot { get; set; }
        [ProtoMember(6892)]public decimal cr6_8_amt_mil { get; set; }
        [ProtoMember(6893)]public decimal cr6_8_amt_tot { get; set; }
        [ProtoMember(6894)]public decimal cr6_8_time_growth_per_mil { get; set; }
        [ProtoMember(6895)]public decimal cr6_8_time_growth_per_tot { get; set; }
        [ProtoMember(6896)]public int cr6_8_time_mil { get; set; }
        [ProtoMember(6897)]public int cr6_8_time_tot { get; set; }
        [ProtoMember(6898)]public decimal cr6_9_amt_growth_per_mil { get; set; }
        [ProtoMember(6899)]public decimal cr6_9_amt_growth_per_tot { get; set; }
        [ProtoMember(6900)]public decimal cr6_9_amt_mil { get; set; }
        [ProtoMember(6901)]public decimal cr6_9_amt_tot { get; set; }
        [ProtoMember(6902)]public decimal cr6_9_time_growth_per_mil { get; set; }
        [ProtoMember(6903)]public decimal cr6_9_time_growth_per_tot { get; set; }
        [ProtoMember(6904)]public int cr6_9_time_mil { get; set; }
        [ProtoMember(6905)]public int cr6_9_time_tot { get; set; }
        [ProtoMember(6906)]public decimal cr6_a_amt_growth_per_mil { get; set; }
        [ProtoMember(6907)]public decimal cr6_a_amt_growth_per_tot { get; set; }
        [ProtoMember(6908)]public decimal cr6_a_amt_mil { get; set; }
        [ProtoMember(6909)]public decimal cr6_a_amt_tot { get; set; }
        [ProtoMember(6910)]public decimal cr6_a_time_growth_per_mil { get; set; }
        [ProtoMember(6911)]public decimal cr6_a_time_growth_per_tot { get; set; }
        [ProtoMember(6912)]public int cr6_a_time_mil { get; set; }
        [ProtoMember(6913)]public int cr6_a_time_tot { get; set; }
        [ProtoMember(6914)]public decimal cr6_e_amt_growth_per_mil { get; set; }
        [ProtoMember(6915)]public decimal cr6_e_amt_growth_per_tot { get; set; }
        [ProtoMember(6916)]public decimal cr6_e_amt_mil { get; set; }
        [ProtoMember(6917)]public decimal cr6_e_amt_tot { get; set; }
        [ProtoMember(6918)]public decimal cr6_e_time_growth_per_mil { get; set; }
        [ProtoMember(6919)]public decimal cr6_e_time_growth_per_tot { get; set; }
        [ProtoMember(6920)]public int cr6_e_time_mil { get; set; }
        [ProtoMember(6921)]public int cr6_e_time_tot { get; set; }
        [ProtoMember(6922)]public decimal cr6_g_amt_growth_per_mil { get; set; }
        [ProtoMember(6923)]public decimal cr6_g_amt_growth_per_tot { get; set; }
        [ProtoMember(6924)]public decimal cr6_g_amt_mil { get; set; }
        [ProtoMember(6925)]public decimal cr6_g_amt_tot { get; set; }
        [ProtoMember(6926)]public decimal cr6_g_time_growth_per_mil { get; set; }
        [ProtoMember(6927)]public decimal cr6_g_time_growth_per_tot { get; set; }
        [ProtoMember(6928)]public int cr6_g_time_mil { get; set; }
        [ProtoMember(6929)]public int cr6_g_time_tot { get; set; }
        [ProtoMember(6930)]public decimal cr6_q_amt_growth_per_mil { get; set; }
        [ProtoMember(6931)]public decimal cr6_q_amt_growth_per_tot { get; set; }
        [ProtoMember(6932)]public decimal cr6_q_amt_mil { get; set; }
        [ProtoMember(6933)]public decimal cr6_q_amt_tot { get; set; }
        [ProtoMember(6934)]public decimal cr6_q_time_growth_per_mil { get; set; }
        [ProtoMember(6935)]public decimal cr6_q_time_growth_per_tot { get; set; }
        [ProtoMember(6936)]public int cr6_q_time_mil { get; set; }
        [ProtoMember(6937)]public int cr6_q_time_tot { get; set; }
        [ProtoMember(6938)]public decimal cr6_r_amt_growth_per_mil { get; set; }
        [ProtoMember(6939)]public decimal cr6_r_amt_growth_per_tot { get; set; }
        [ProtoMember(6940)]public decimal cr6_r_amt_mil { get; set; }
        [ProtoMember(6941)]public decimal cr6_r_amt_tot { get; set; }
        [ProtoMember(6942)]public decimal cr6_r_time_growth_per_mil { get; set; }
        [ProtoMember(6943)]public decimal cr6_r_time_growth_per_tot { get; set; }
        [ProtoMember(6944)]public int cr6_r_time_mil { get; set; }
        [ProtoMember(6945)]public int cr6_r_time_tot { get; set; }
        [ProtoMember(6946)]public decimal cr6_s_amt_growth_per_mil { get; set; }
        [ProtoMember(6947)]public decimal cr6_s_amt_growth_per_tot { get; set; }
        [ProtoMember(6948)]public decimal cr6_s_amt_mil { get; set; }
        [ProtoMember(6949)]public decimal cr6_s_amt_tot { get; set; }
        [ProtoMember(6950)]public decimal cr6_s_time_growth_per_mil { get; set; }
        [ProtoMember(6951)]public decimal cr6_s_time_growth_per_tot { get; set; }
        [ProtoMember(6952)]public int cr6_s_time_mil { get; set; }
        [ProtoMember(6953)]public int cr6_s_time_tot { get; set; }
        [ProtoMember(6954)]public decimal cr6_t_amt_growth_per_mil { get; set; }
        [ProtoMember(6955)]public decimal cr6_t_amt_growth_per_tot { get; set; }
        [ProtoMember(6956)]public decimal cr6_t_amt_mil { get; set; }
        [ProtoMember(6957)]public decimal cr6_t_amt_tot { get; set; }
        [ProtoMember(6958)]public decimal cr6_t_time_growth_per_mil { get; set; }
        [ProtoMember(6959)]public decimal cr6_t_time_growth_per_tot { get; set; }
        [ProtoMember(6960)]public int cr6_t_time_mil { get; set; }
        [ProtoMember(6961)]public int cr6_t_time_tot { get; set; }
        [ProtoMember(6962)]public decimal cr6_v_amt_growth_per_mil { get; set; }
        [ProtoMember(6963)]public decimal cr6_v_amt_growth_per_tot { get; set; }
        [ProtoMember(6964)]public decimal cr6_v_amt_mil { get; set; }
        [ProtoMember(6965)]public decimal cr6_v_amt_tot { get; set; }
        [ProtoMember(6966)]public decimal cr6_v_time_growth_per_mil { get; set; }
        [ProtoMember(6967)]public decimal cr6_v_time_growth_per_tot { get; set; }
        [ProtoMember(6968)]public int cr6_v_time_mil { get; set; }
        [ProtoMember(6969)]public int cr6_v_time_tot { get; set; }
        /// <summary>
        /// These two tags, 6978 and 6979, are higher than those of the current_ members declared
        /// just below, which use 6970 to 6977. protobuf-net writes fields in tag order, not
        /// declaration order, so the position of a declaration can be changed freely as long as its
        /// tag stays the same.
        /// </summary>
        [ProtoMember(6978)]public DateTime? curr_comp_of_const_comp_mil { get; set; }
        [ProtoMember(6979)]public DateTime? curr_comp_of_const_comp_tot { get; set; }
        /// <summary>
        /// The current_ members fill tags 6970 to 6977 and close the gap left before 6978.
        /// </summary>
        [ProtoMember(6970)]public decimal current_awo_amt_mil { get; set; }
        [ProtoMember(6971)]public decimal current_awo_amt_tot { get; set; }
        [ProtoMember(6972)]public DateTime? current_completion_mil { get; set; }
        [ProtoMember(6973)]public DateTime? current_completion_tot { get; set; }
        [ProtoMember(6974)]public decimal current_contract_mil { get; set; }
        [ProtoMember(6975)]public decimal current_contract_tot { get; set; }
        [ProtoMember(6976)]public int current_duration_mil { get; set; }
        [ProtoMember(6977)]public int current_duration_tot { get; set; }
        /// <summary>
        /// This group follows the same date layout as the others: an actual date, a scheduled date
        /// and an int wbs_id, each as a _mil and _tot pair.
        /// </summary>
        [ProtoMember(6980)]public DateTime? early_ntp_act_mil { get; set; }
        [ProtoMember(6981)]public DateTime? early_ntp_act_tot { get; set; }
        [ProtoMember(6982)]public DateTime? early_ntp_sch_mil { get; set; }
        [ProtoMember(6983)]public DateTime? early_ntp_sch_tot { get; set; }
        [ProtoMember(6984)]public int early_ntp_wbs_id_mil { get; set; }
        [ProtoMember(6985)]public int early_ntp_wbs_id_tot { get; set; }
        /// <summary>
        /// Unlike the other status-like members, excusable_delay is stored as a string. Its default
        /// comes from SetStandardDefaults, not from the property itself.
        /// </summary>
        [ProtoMember(6986)]public string excusable_delay_mil { get; set; }
        [ProtoMember(6987)]public string excusable_delay_tot { get; set; }
        [ProtoMember(6988)]public DateTime? fcomp_act_mil { get; set; }
        [ProtoMember(6989)]public DateTime? fcomp_act_tot { get; set; }
        [ProtoMember(6990)]public DateTime? fcomp_sch_mil { get; set; }
        [ProtoMember(6991)]public DateTime? fcomp_sch_tot { get; set; }
        [ProtoMember(6992)]public int fcomp_wbs_id_mil { get; set; }
        [ProtoMember(6993)]public int fcomp_wbs_id_tot { get; set; }
        /// <summary>
        /// These fiscal_ counts are ints, so any fractional value must be rounded or truncated by
        /// the producer before it is assigned here.
        /// </summary>
        [ProtoMember(6994)]public int fiscal_days_late_mil { get; set; }
        [ProtoMember(6995)]public int fiscal_days_late_tot { get; set; }
        [ProtoMember(6996)]public int fiscal_days_used_mil { get; set; }
        [ProtoMember(6997)]public int fiscal_days_used_tot { get; set; }
        [ProtoMember(6998)]public int fiscal_months_target_mil { get; set; }
        [ProtoMember(6999)]public int fiscal_months_target_tot { get; set; }
        [ProtoMember(7000)]public DateTime? fiscal_target_mil { get; set; }
        [ProtoMember(7001)]public DateTime? fiscal_target_tot { get; set; }
        [ProtoMember(7002)]public decimal gmod6_amt_mil { get; set; }
        [ProtoMember(7003)]public decimal gmod6_amt_tot { get; set; }
        [ProtoMember(7004)]public DateTime? ktr_eval_act_mil { get; set; }
        [ProtoMember(7005)]public DateTime? ktr_eval_act_tot { get; set; }
        [ProtoMember(7006)]public DateTime? ktr_eval_sch_mil { get; set; }
        [ProtoMember(7007)]public DateTime? ktr_eval_sch_tot { get; set; }
        [ProtoMember(7008)]public int ktr_eval_wbs_id_mil { get; set; }
        [ProtoMember(7009)]public int ktr_eval_wbs_id_tot { get; set; }
        [ProtoMember(7010)]public DateTime? last_bod_act_mil { get; set; }
        [ProtoMember(7011)]public DateTime? last_bod_act_tot { get; set; }
        [ProtoMember(7012)]public DateTime? last_bod_sch_mil { get; set; }
        [ProtoMember(7013)]public DateTime? last_bod_sch_tot { get; set; }
        [ProtoMember(7014)]public int last_bod_wbs_id_mil { get; set; }
        [ProtoMember(7015)]public int last_bod_wbs_id_tot { get; set; }
        /// <summary>
        /// Each mpN block from 6 to 10 holds one nullable comp_date pair followed by twelve
        /// strings, and each block uses fourteen consecutive tags, for example 7016 to 7029 for
        /// mp10. The blocks are declared in text order, with mp10 before mp6, but serialized in tag
        /// order, which here is the same as their declaration order.
        /// </summary>
        [ProtoMember(7016)]public DateTime? mp10_comp_date_mil { get; set; }
        [ProtoMember(7017)]public DateTime? mp10_comp_date_tot { get; set; }
        [ProtoMember(7018)]public string mp10_include_pr12_mil { get; set; }
        [ProtoMember(7019)]public string mp10_include_pr12_tot { get; set; }
        [ProtoMember(7020)]public string mp10_include_py_complete_mil { get; set; }
        [ProtoMember(7021)]public string mp10_include_py_complete_tot { get; set; }
        [ProtoMember(7022)]public string mp10_include_py_ongoing_mil { get; set; }
        [ProtoMember(7023)]public string mp10_include_py_ongoing_tot { get; set; }
        [ProtoMember(7024)]public string mp10_rating_mil { get; set; }
        [ProtoMember(7025)]public string mp10_rating_tot { get; set; }
        [ProtoMember(7026)]public string mp10_status_mil { get; set; }
        /// <summary>
        /// In every mpN block, status_r12_mil and status_r12_tot sit between status_mil and
        /// status_tot, both in the declarations and in the tags. The string defaults in
        /// SetStandardDefaults follow this same order.
        /// </summary>
        [ProtoMember(7027)]public string mp10_status_r12_mil { get; set; }
        [ProtoMember(7028)]public string mp10_status_r12_tot { get; set; }
        [ProtoMember(7029)]public string mp10_status_tot { get; set; }
        /// <summary>
        /// The mp6 block takes tags 7030 to 7043. It is set up exactly like mp10, so any change to
        /// one block's members must be mirrored in the others to keep them aligned.
        /// </summary>
        [ProtoMember(7030)]public DateTime? mp6_comp_date_mil { get; set; }
        [ProtoMember(7031)]public DateTime? mp6_comp_date_tot { get; set; }
        [ProtoMember(7032)]public string mp6_include_pr12_mil { get; set; }
        [ProtoMember(7033)]public string mp6_include_pr12_tot { get; set; }
        [ProtoMember(7034)]public string mp6_include_py_complete_mil { get; set; }
        [ProtoMember(7035)]public string mp6_include_py_complete_tot { get; set; }
        [ProtoMember(7036)]public string mp6_include_py_ongoing_mil { get; set; }
        [ProtoMember(7037)]public string mp6_include_py_ongoing_tot { get; set; }
        [ProtoMember(7038)]public string mp6_rating_mil { get; set; }
        [ProtoMember(7039)]public string mp6_rating_tot { get; set; }
        [ProtoMember(7040)]public string mp6_status_mil { get; set; }
        [ProtoMember(7041)]public string mp6_status_r12_mil { get; set; }
        [ProtoMember(7042)]public string mp6_status_r12_tot { get; set; }
        [ProtoMember(7043)]public string mp6_status_tot { get; set; }
        [ProtoMember(7044)]public DateTime? mp7_comp_date_mil { get; set; }
        [ProtoMember(7045)]public DateTime? mp7_comp_date_tot { get; set; }
        [ProtoMember(7046)]public string mp7_include_pr12_mil { get; set; }
        [ProtoMember(7047)]public string mp7_include_pr12_tot { get; set; }
        [ProtoMember(7048)]public string mp7_include_py_complete_mil { get; set; }
        [ProtoMember(7049)]public string mp7_include_py_complete_tot { get; set; }
        [ProtoMember(7050)]public string mp7_include_py_ongoing_mil { get; set; }
        [ProtoMember(7051)]public string mp7_include_py_ongoing_tot { get; set; }
        [ProtoMember(7052)]public string mp7_rating_mil { get; set; }
        [ProtoMember(7053)]public string mp7_rating_tot { get; set; }
        [ProtoMember(7054)]public string mp7_status_mil { get; set; }
        [ProtoMember(7055)]public string mp7_status_r12_mil { get; set; }
        [ProtoMember(7056)]public string mp7_status_r12_tot { get; set; }
        [ProtoMember(7057)]public string mp7_status_tot { get; set; }
        [ProtoMember(7058)]public DateTime? mp8_comp_date_mil { get; set; }
        [ProtoMember(7059)]public DateTime? mp8_comp_date_tot { get; set; }
        [ProtoMember(7060)]public string mp8_include_pr12_mil { get; set; }
        [ProtoMember(7061)]public string mp8_include_pr12_tot { get; set; }
        [ProtoMember(7062)]public string mp8_include_py_complete_mil { get; set; }
        [ProtoMember(7063)]public string mp8_include_py_complete_tot { get; set; }
        [ProtoMember(7064)]public string mp8_include_py_ongoing_mil { get; set; }
        [ProtoMember(7065)]public string mp8_include_py_ongoing_tot { get; set; }
        [ProtoMember(7066)]public string mp8_rating_mil { get; set; }
        [ProtoMember(7067)]public string mp8_rating_tot { get; set; }
        [ProtoMember(7068)]public string mp8_status_mil { get; set; }
        [ProtoMember(7069)]public string mp8_status_r12_mil { get; set; }
        [ProtoMember(7070)]public string mp8_status_r12_tot { get; set; }
        [ProtoMember(7071)]public string mp8_status_tot { get; set; }
        [ProtoMember(7072)]public DateTime? mp9_comp_date_mil { get; set; }
        [ProtoMember(7073)]public DateTime? mp9_comp_date_tot { get; set; }
        [ProtoMember(7074)]public string mp9_include_pr12_mil { get; set; }
        [ProtoMember(7075)]public string mp9_include_pr12_tot { get; set; }
        [ProtoMember(7076)]public string mp9_include_py_complete_mil { get; set; }
        [ProtoMember(7077)]public string mp9_include_py_complete_tot { get; set; }
        [ProtoMember(7078)]public string mp9_include_py_ongoing_mil { get; set; }
        [ProtoMember(7079)]public string mp9_include_py_ongoing_tot { get; set; }
        [ProtoMember(7080)]public string mp9_rating_mil { get; set; }
        [ProtoMember(7081)]public string mp9_rating_tot { get; set; }
        [ProtoMember(7082)]public string mp9_status_mil { get; set; }
        [ProtoMember(7083)]public string mp9_status_r12_mil { get; set; }
        [ProtoMember(7084)]public string mp9_status_r12_tot { get; set; }
        [ProtoMember(7085)]public string mp9_status_tot { get; set; }
        /// <summary>
        /// The ntp_ members follow the same actual, scheduled and wbs_id layout as the other
        /// schedule groups.
        /// </summary>
        [ProtoMember(7086)]public DateTime? ntp_act_mil { get; set; }
        [ProtoMember(7087)]public DateTime? ntp_act_tot { get; set; }
        [ProtoMember(7088)]public DateTime? ntp_sch_mil { get; set; }
        [ProtoMember(7089)]public DateTime? ntp_sch_tot { get; set; }
        [ProtoMember(7090)]public int ntp_wbs_id_mil { get; set; }
        [ProtoMember(7091)]public int ntp_wbs_id_tot { get; set; }
        /// <summary>
        /// num_mil_fa and num_oth_fa are the only counters not shaped as a _mil and _tot pair. They
        /// take tags 7092 and 7093.
        /// </summary>
        [ProtoMember(7092)]public int num_mil_fa { get; set; }
        [ProtoMember(7093)]public int num_oth_fa { get; set; }
        /// <summary>
        /// The op_ members describe the project as a whole and have no _mil or _tot variants. They
        /// use tags 7096 to 7106, while option6_time, declared further down, uses the earlier tags
        /// 7094 and 7095.
        /// </summary>
        [ProtoMember(7096)]public string op_conus { get; set; }
        [ProtoMember(7097)]public string op_country { get; set; }
        [ProtoMember(7098)]public string op_eroc_code { get; set; }
        [ProtoMember(7099)]public string op_fund_type { get; set; }
        [ProtoMember(7100)]public string op_no_1391 { get; set; }
        [ProtoMember(7101)]public string op_owning_org { get; set; }
        /// <summary>
        /// This is the only op_ amount, and as a decimal it defaults to zero, so a missing amount
        /// and an amount of zero cannot be told apart.
        /// </summary>
        [ProtoMember(7102)]public decimal op_program_amount { get; set; }
        [ProtoMember(7103)]public string op_program_year { get; set; }
        /// <summary>
        /// These two single project dates can be null, unlike the op_ strings declared around them,
        /// which default to "".
        /// </summary>
        [ProtoMember(7104)]public DateTime? op_project_fcomp_act { get; set; }
        [ProtoMember(7105)]public DateTime? op_project_fcomp_sch { get; set; }
        [ProtoMember(7106)]public string op_project_title { get; set; }
        /// <summary>
        /// option6_time is declared after the op_ members but holds the lower tags 7094 and 7095,
        /// so on the wire it comes before them.
        /// </summary>
        [ProtoMember(7094)]public int option6_time_mil { get; set; }
        [ProtoMember(7095)]public int option6_time_tot { get; set; }
        /// <summary>
        /// The original_ members are fixed values kept next to the current_ members. Nothing in
        /// this class derives one from the other.
        /// </summary>
        [ProtoMember(7107)]public decimal original_amount_mil { get; set; }
        [ProtoMember(7108)]public decimal original_amount_tot { get; set; }
        [ProtoMember(7109)]public int original_duration_mil { get; set; }
        [ProtoMember(7110)]public int original_duration_tot { get; set; }
        /// <summary>
        /// These two strings take tags 7111 and 7112, and each has an empty default in
        /// SetStandardDefaults.
        /// </summary>
        [ProtoMember(7111)]public string p2_proj_short_name { get; set; }
        [ProtoMember(7112)]public string program_type { get; set; }
        /// <summary>
        /// The rcomp_ members complete the last of the actual, scheduled and wbs_id schedule
        /// groups, using tags 7113 to 7118.
        /// </summary>
        [ProtoMember(7113)]public DateTime? rcomp_act_mil { get; set; }
        [ProtoMember(7114)]public DateTime? rcomp_act_tot { get; set; }
        [ProtoMember(7115)]public DateTime? rcomp_sch_mil { get; set; }
        [ProtoMember(7116)]public DateTime? rcomp_sch_tot { get; set; }
        [ProtoMember(7117)]public int rcomp_wbs_id_mil { get; set; }
        [ProtoMember(7118)]public int rcomp_wbs_id_tot { get; set; }
        /// <summary>
        /// The time_growth members hold tags 7125 to 7128, which are higher than those of the
        /// timeline_ members declared below them at 7119 to 7124. As elsewhere, tag order decides
        /// the wire layout.
        /// </summary>
        [ProtoMember(7125)]public int time_growth_days_mil { get; set; }
        [ProtoMember(7126)]public int time_growth_days_tot { get; set; }
        [ProtoMember(7127)]public decimal time_growth_per_mil { get; set; }
        [ProtoMember(7128)]public decimal time_growth_per_tot { get; set; }
        /// <summary>
        /// The timeline_ members are plain ints. Days late, duration and target duration are stored
        /// as given, and this class does not check them against one another.
        /// </summary>
        [ProtoMember(7119)]public int timeline_days_late_mil { get; set; }
        [ProtoMember(7120)]public int timeline_days_late_tot { get; set; }
        [ProtoMember(7121)]public int timeline_duration_mil { get; set; }
        [ProtoMember(7122)]public int timeline_duration_tot { get; set; }
        [ProtoMember(7123)]public int timeline_target_duration_mil { get; set; }
        [ProtoMember(7124)]public int timeline_target_duration_tot { get; set; }
        /// <summary>
        /// The transdoc_ members use the usual schedule layout, taking tags 7129 to 7134.
        /// </summary>
        [ProtoMember(7129)]public DateTime? transdoc_act_mil { get; set; }
        [ProtoMember(7130)]public DateTime? transdoc_act_tot { get; set; }
        [ProtoMember(7131)]public DateTime? transdoc_sch_mil { get; set; }
        [ProtoMember(7132)]public DateTime? transdoc_sch_tot { get; set; }
        [ProtoMember(7133)]public int transdoc_wbs_id_mil { get; set; }
        [ProtoMember(7134)]public int transdoc_wbs_id_tot { get; set; }
        /// <summary>
        /// 7136 is the highest tag in use. A new member can take 7137 or later, or any unused tag,
        /// without disturbing existing data, because older records simply leave the new member at
        /// its default.
        /// </summary>
        [ProtoMember(7135)]public decimal user_cost_growth_per_mil { get; set; }
        [ProtoMember(7136)]public decimal user_cost_growth_per_tot { get; set; }

        /// <summary>
        /// Appends one length-prefixed record at the stream's current position, in the same byte
        /// format that ToProtoBufByteArray returns. The stream is neither flushed nor closed here,
        /// so the caller keeps ownership and can write further records after this one.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // Because of the length prefix, a reader can take out exactly this record even when
            // more data follows it in the same stream.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads the next length-prefixed record from the stream's current position and applies it
        /// to this instance, then leaves the stream positioned just after that record. To read a
        /// series of records, call it repeatedly on the same stream.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Merge sets only the fields present in the record and leaves every other member as it
            // was. Nulls, zeros and null strings are not written when saving, so loading into a
            // reused instance keeps old values there. For example, if ntp_act_mil was set and the
            // record held it as null, it stays set. Load into a new instance to get an exact copy.
            ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }
    }
}
