/*
 * Holds one evaluation record as a flat set of string, nullable date, decimal, int and byte-array
 * properties, and converts it to and from protobuf-net binary form. The constructor sets the
 * listed string properties to empty strings, so a new object reads "" for them, while dates stay
 * null and numbers stay zero. Output goes either into a byte array built in a memory stream from
 * MemoryStreamProvider or straight onto a caller's stream. Input is merged from a stream into an
 * existing instance. Both directions use the same Base128 length prefix, so messages written one
 * after another must be read back in the same order, one call per message.
 */
using System;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
    /// <summary>
    /// Marked as a protobuf-net contract, so the ProtoMember tag numbers identify each value in the
    /// binary form. Property names and declaration order do not. Renaming a property leaves the
    /// bytes unchanged. Changing or reusing a tag makes previously written bytes load into a
    /// different property, or be skipped as an unknown field.
    /// </summary>
    [ProtoContract]
    public class FORM2626_CCASS_dto : DataTransferObject
    {
        /// <summary>
        /// Applies the string defaults. Any instance built through this parameterless constructor,
        /// including one protobuf-net creates during deserialization under its default settings,
        /// starts with "" in those properties instead of null.
        /// </summary>
        public FORM2626_CCASS_dto()
        {
            SetStandardDefaults();
        }
        /// <summary>
        /// Assigns "" to each string property named here. Nullable DateTime properties stay null,
        /// decimal and int properties stay zero, and rec_guid is not touched. A string property
        /// added to the class but not to this list starts as null, and calling a string method on
        /// it throws NullReferenceException until it is assigned or loaded.
        /// </summary>
        private void SetStandardDefaults()
        {
            a_cqc_plan = "";
            a_maters = "";
            a_qctest = "";
            a_specms = "";
            a_submit = "";
            acq_program_manager = "";
            ad_sfplan = "";
            ad_site = "";
            adh_schd = "";
            asbuilts_adequacy_rating = "";
            ccass_evaluation = "";
            city = "";
            cleanup_adequacy_rating = "";
            co_items = "";
            co_safety = "";
            commercialplan = "";
            comp_law = "";
            company_name = "";
            completed = "";
            completed_sent_to_ccass = "";
            comply = "";
            comprehensiveplan = "";
            con_evalu = "";
            con_type = "";
            conduct = "";
            contract_activity = "";
            contract_description = "";
            contract_id = "";
            contract_order_number = "";
            contract_percent_complete = "";
            contract_serial_number = "";
            contract_type = "";
            contract_type_other = "";
            contractor_concurs = "";
            contractor_email = "";
            contractor_fax = "";
            contractor_name = "";
            contractor_phone = "";
            contractor_remarks = "";
            contractor_remarks_a = "";
            contractor_remarks1 = "";
            contractor_remarks2 = "";
            contractor_remarks3 = "";
            contractor_remarks4 = "";
            contractor_title = "";
            contractor_type = "";
            cooperation_response_rating = "";
            cor_ndeff = "";
            corp_rsp = "";
            corr_nod = "";
            country = "";
            cpars_id = "";
            cqc_adequacy_rating = "";
            cqc_implement_rating = "";
            def_work_correction_rating = "";
            delay_resolution_rating = "";
            draft_completed = "";
            duns4 = "";
            ef_site = "";
            eval_ccass_status = "";
            eval_completed = "";
            eval_received_from_rms = "";
            eval_rms_status = "";
            eval_sent_final_to_rms = "";
            eval_sent_to_ccass = "";
            eval_type = "";
            evalname = "";
            evalorg1 = "";
            evalorg2 = "";
            evaltitle = "";
            evaluation_type = "";
            evaluator_email = "";
            evaluator_fax = "";
            evaluator_name = "";
            evaluator_organization = "";
            evaluator_phone = "";
            evaluator_remarks = "";
            evaluator_remarks_a = "";
            evaluator_remarks1 = "";
            evaluator_remarks2 = "";
            evaluator_remarks3 = "";
            evaluator_remarks4 = "";
            evaluator_title = "";
            evaphone = "";
            focal_point = "";
            form_type = "";
            i_cqc_plan = "";
            imp_safety = "";
            imp_sfety = "";
            impl_pln = "";
            impl_pro = "";
            init_pro = "";
            labor_compliance_rating = "";
            labor_deficiency_rating = "";
            labor_payrolls_rating = "";
            laws_regs_compliance_rating = "";
            material_adequacy_rating = "";
            material_storage_rating = "";
            mgt_res = "";
            naics = "";
            name_t2 = "";
            name_ti1 = "";
            o_rate = "";
            overall_rating = "";
            pay_comp = "";
            pro_mthd = "";
            pro_mthod = "";
            procurement_method = "";
            professional_conduct_rating = "";
            punchlist_items_rating = "";
            qc_doc_quality_rating = "";
            qc_test_adequacy_rating = "";
            qqc_doc = "";
            remarks = "";
            reqd_documentation_rating = "";
            res_del = "";
            res_iss = "";
            resource_management_rating = "";
            reviewer_email = "";
            reviewer_fax = "";
            reviewer_name = "";
            reviewer_organization = "";
            reviewer_phone = "";
            reviewer_remarks = "";
            reviewer_remarks_a = "";
            reviewer_remarks1 = "";
            reviewer_remarks2 = "";
            reviewer_remarks3 = "";
            reviewer_remarks4 = "";
            reviewer_title = "";
            revised_schedule_rating = "";
            revname = "";
            revorg1 = "";
            revorg2 = "";
            revphone = "";
            revtitle = "";
            rms_evaluation_completed = "";
            safety_adequacy_rating = "";
            safety_deficiency_rating = "";
            safety_implement_rating = "";
            schedule_adequacy_rating = "";
            schedule_adherence_rating = "";
            send_draft_to_ccass = "";
            site_supervision_rating = "";
            specified_materials_rating = "";
            spfy = "";
            st_maters = "";
            state = "";
            status = "";
            status_rms = "";
            street_address = "";
            sub_con = "";
            subcontract_control_rating = "";
            subcontract_issues_rating = "";
            subcontract_plan_rating = "";
            subcontractingplan = "";
            subcontractingreport = "";
            subcontractor_effort = "";
            submittal_adequacy_rating = "";
            sum_doc = "";
            t_cor_df = "";
            term_deft = "";
            termination_type = "";
            u_spdmts = "";
            uei = "";
            up_schd = "";
            update_activity = "";
            warr_res = "";
            warranty_response_rating = "";
            wkmanship = "";
            work_complexity = "";
            work_quality_rating = "";
            zip_code = "";

        }


        /// <summary>
        /// Returns the same framing SaveToStream writes: a Base128 varint holding the message
        /// length, then the message body. For example, a 300-byte body gets the two-byte prefix
        /// 0xAC 0x02, because 300 needs more than seven bits. That makes a 302-byte array when the
        /// supplied stream starts empty. The bytes can be read back by wrapping them in a stream
        /// and calling LoadFromStream.
        /// </summary>
        public override byte[] ToProtoBufByteArray()
        {

            // The provider's stream is cast to MemoryStream because ToArray exists only on
            // MemoryStream. If the provider returns any other Stream type, the cast throws
            // InvalidCastException before anything is written, and the using block then has
            // nothing to dispose.
            using (MemoryStream ms = (MemoryStream)MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // Each tagged property costs a three-byte field key on the wire. Tags 3982 to
                // 4195, shifted left three bits for the wire type, give keys above 16383, and a
                // varint needs a third 7-bit group to hold them.
                Serializer.SerializeWithLengthPrefix<FORM2626_CCASS_dto>(ms, this, PrefixStyle.Base128);
                // ToArray copies the whole stream content, up to its length rather than its
                // capacity and regardless of the current position. The returned array is a
                // separate copy that stays valid after the using block disposes the stream.
                return ms.ToArray();
            }
        }


		/// <summary>
		/// Tags in this class run from 3982 to 4195 and are set per property, independent of where
		/// the property sits in the file. The properties can be reordered, but each number must
		/// stay fixed and unique within the class.
		/// </summary>
		[ProtoMember(3994)]
		public string a_cqc_plan { get; set; }
		[ProtoMember(3995)]
		public string a_maters { get; set; }
		[ProtoMember(3996)]
		public string a_qctest { get; set; }
		[ProtoMember(3997)]
		public string a_specms { get; set; }
		[ProtoMember(3998)]
		public string a_submit { get; set; }
		/// <summary>
		/// Nullable dates are not set by the constructor, so they stay null until assigned or
		/// loaded. protobuf-net writes nothing for a null value, so a null date is simply absent
		/// from the output. A message without this field leaves the current value as it is when
		/// merged.
		/// </summary>
		[ProtoMember(3982)]
		public DateTime? acceptance_date { get; set; }
		[ProtoMember(3983)]
		public string acq_program_manager { get; set; }
		[ProtoMember(3986)]
		public string ad_sfplan { get; set; }
		[ProtoMember(3987)]
		public string ad_site { get; set; }
		[ProtoMember(3984)]
		public DateTime? added_date { get; set; }
		[ProtoMember(3985)]
		public string adh_schd { get; set; }
		[ProtoMember(3989)]
		public DateTime? ao_final_date { get; set; }
		[ProtoMember(3990)]
		public DateTime? ao_rate_date { get; set; }
		[ProtoMember(3988)]
		public DateTime? aor_init_date { get; set; }
		[ProtoMember(3991)]
		public string asbuilts_adequacy_rating { get; set; }
		[ProtoMember(3992)]
		public DateTime? award_date { get; set; }
		/// <summary>
		/// Decimal properties such as this one have no entry in SetStandardDefaults and begin at
		/// zero. Unlike the dates, they cannot express "not set" apart from zero.
		/// </summary>
		[ProtoMember(3993)]
		public decimal award_value { get; set; }
		[ProtoMember(3999)]
		public string ccass_evaluation { get; set; }
		[ProtoMember(4000)]
		public string city { get; set; }
		[ProtoMember(4001)]
		public string cleanup_adequacy_rating { get; set; }
		/// <summary>
		/// co_items and co_safety carry tags 4040 and 4041, even though they sit between properties
		/// tagged 4001 and 4002. Only the tag, never the position, is recorded in the bytes.
		/// </summary>
		[ProtoMember(4040)]
		public string co_items { get; set; }
		[ProtoMember(4041)]
		public string co_safety { get; set; }
		[ProtoMember(4002)]
		public string commercialplan { get; set; }
		[ProtoMember(4009)]
		public string comp_law { get; set; }
		[ProtoMember(4003)]
		public string company_name { get; set; }
		[ProtoMember(4004)]
		public string completed { get; set; }
		[ProtoMember(4005)]
		public string completed_sent_to_ccass { get; set; }
		[ProtoMember(4006)]
		public DateTime? completion_date { get; set; }
		[ProtoMember(4007)]
		public string comply { get; set; }
		[ProtoMember(4008)]
		public string comprehensiveplan { get; set; }
		[ProtoMember(4033)]
		public string con_evalu { get; set; }
		[ProtoMember(4034)]
		public string con_type { get; set; }
		[ProtoMember(4010)]
		public string conduct { get; set; }
		[ProtoMember(4025)]
		public string contract_activity { get; set; }
		[ProtoMember(4026)]
		public string contract_description { get; set; }
		[ProtoMember(4027)]
		public string contract_id { get; set; }
		[ProtoMember(4028)]
		public string contract_order_number { get; set; }
		[ProtoMember(4029)]
		public string contract_percent_complete { get; set; }
		[ProtoMember(4030)]
		public string contract_serial_number { get; set; }
		[ProtoMember(4031)]
		public string contract_type { get; set; }
		[ProtoMember(4032)]
		public string contract_type_other { get; set; }
		[ProtoMember(4011)]
		public string contractor_concurs { get; set; }
		[ProtoMember(4012)]
		public DateTime? contractor_date { get; set; }
		[ProtoMember(4013)]
		public string contractor_email { get; set; }
		[ProtoMember(4014)]
		public string contractor_fax { get; set; }
		[ProtoMember(4015)]
		public string contractor_name { get; set; }
		[ProtoMember(4016)]
		public string contractor_phone { get; set; }
		[ProtoMember(4017)]
		public string contractor_remarks { get; set; }
		[ProtoMember(4022)]
		public string contractor_remarks_a { get; set; }
		[ProtoMember(4018)]
		public string contractor_remarks1 { get; set; }
		[ProtoMember(4019)]
		public string contractor_remarks2 { get; set; }
		[ProtoMember(4020)]
		public string contractor_remarks3 { get; set; }
		[ProtoMember(4021)]
		public string contractor_remarks4 { get; set; }
		[ProtoMember(4023)]
		public string contractor_title { get; set; }
		[ProtoMember(4024)]
		public string contractor_type { get; set; }
		[ProtoMember(4035)]
		public string cooperation_response_rating { get; set; }
		[ProtoMember(4038)]
		public string cor_ndeff { get; set; }
		[ProtoMember(4036)]
		public string corp_rsp { get; set; }
		[ProtoMember(4037)]
		public string corr_nod { get; set; }
		[ProtoMember(4039)]
		public string country { get; set; }
		[ProtoMember(4042)]
		public string cpars_id { get; set; }
		[ProtoMember(4043)]
		public string cqc_adequacy_rating { get; set; }
		[ProtoMember(4044)]
		public string cqc_implement_rating { get; set; }
		[ProtoMember(4045)]
		public decimal current_value { get; set; }
		[ProtoMember(4046)]
		public decimal damages_value { get; set; }
		[ProtoMember(4047)]
		public DateTime? date_work { get; set; }
		[ProtoMember(4048)]
		public string def_work_correction_rating { get; set; }
		[ProtoMember(4049)]
		public string delay_resolution_rating { get; set; }
		[ProtoMember(4050)]
		public string draft_completed { get; set; }
		[ProtoMember(4051)]
		public string duns4 { get; set; }
		[ProtoMember(4052)]
		public string ef_site { get; set; }
		/// <summary>
		/// eva_no and syscom_code are the only int properties. As value types they cannot be null
		/// and begin at zero, since the constructor assigns only strings.
		/// </summary>
		[ProtoMember(4083)]
		public int eva_no { get; set; }
		[ProtoMember(4071)]
		public string eval_ccass_status { get; set; }
		[ProtoMember(4072)]
		public string eval_completed { get; set; }
		[ProtoMember(4073)]
		public DateTime? eval_completed_date { get; set; }
		[ProtoMember(4074)]
		public string eval_received_from_rms { get; set; }
		[ProtoMember(4075)]
		public DateTime? eval_received_from_rms_date { get; set; }
		[ProtoMember(4076)]
		public string eval_rms_status { get; set; }
		[ProtoMember(4077)]
		public string eval_sent_final_to_rms { get; set; }
		[ProtoMember(4078)]
		public DateTime? eval_sent_final_to_rms_date { get; set; }
		[ProtoMember(4079)]
		public string eval_sent_to_ccass { get; set; }
		[ProtoMember(4080)]
		public DateTime? eval_sent_to_ccass_date { get; set; }
		[ProtoMember(4081)]
		public string eval_type { get; set; }
		[ProtoMember(4053)]
		public string evalname { get; set; }
		[ProtoMember(4054)]
		public string evalorg1 { get; set; }
		[ProtoMember(4055)]
		public string evalorg2 { get; set; }
		[ProtoMember(4056)]
		public string evaltitle { get; set; }
		[ProtoMember(4057)]
		public DateTime? evaluation_date { get; set; }
		[ProtoMember(4058)]
		public string evaluation_type { get; set; }
		[ProtoMember(4059)]
		public string evaluator_email { get; set; }
		[ProtoMember(4060)]
		public string evaluator_fax { get; set; }
		[ProtoMember(4061)]
		public string evaluator_name { get; set; }
		[ProtoMember(4062)]
		public string evaluator_organization { get; set; }
		[ProtoMember(4063)]
		public string evaluator_phone { get; set; }
		[ProtoMember(4064)]
		public string evaluator_remarks { get; set; }
		[ProtoMember(4069)]
		public string evaluator_remarks_a { get; set; }
		[ProtoMember(4065)]
		public string evaluator_remarks1 { get; set; }
		[ProtoMember(4066)]
		public string evaluator_remarks2 { get; set; }
		[ProtoMember(4067)]
		public string evaluator_remarks3 { get; set; }
		[ProtoMember(4068)]
		public string evaluator_remarks4 { get; set; }
		[ProtoMember(4070)]
		public string evaluator_title { get; set; }
		[ProtoMember(4082)]
		public string evaphone { get; set; }
		[ProtoMember(4084)]
		public DateTime? fl_date { get; set; }
		[ProtoMember(4085)]
		public string focal_point { get; set; }
		[ProtoMember(4086)]
		public string form_type { get; set; }
		[ProtoMember(4092)]
		public string i_cqc_plan { get; set; }
		[ProtoMember(4089)]
		public string imp_safety { get; set; }
		[ProtoMember(4090)]
		public string imp_sfety { get; set; }
		[ProtoMember(4087)]
		public string impl_pln { get; set; }
		[ProtoMember(4088)]
		public string impl_pro { get; set; }
		[ProtoMember(4091)]
		public string init_pro { get; set; }
		[ProtoMember(4093)]
		public string labor_compliance_rating { get; set; }
		[ProtoMember(4094)]
		public string labor_deficiency_rating { get; set; }
		[ProtoMember(4095)]
		public string labor_payrolls_rating { get; set; }
		[ProtoMember(4096)]
		public string laws_regs_compliance_rating { get; set; }
		[ProtoMember(4097)]
		public decimal liq_dams { get; set; }
		[ProtoMember(4098)]
		public string material_adequacy_rating { get; set; }
		[ProtoMember(4099)]
		public string material_storage_rating { get; set; }
		[ProtoMember(4100)]
		public string mgt_res { get; set; }
		[ProtoMember(4101)]
		public decimal modifications_value { get; set; }
		[ProtoMember(4102)]
		public string naics { get; set; }
		[ProtoMember(4103)]
		public string name_t2 { get; set; }
		[ProtoMember(4104)]
		public string name_ti1 { get; set; }
		[ProtoMember(4105)]
		public decimal net_paid { get; set; }
		[ProtoMember(4106)]
		public decimal npercent { get; set; }
		[ProtoMember(4108)]
		public string o_rate { get; set; }
		[ProtoMember(4107)]
		public string overall_rating { get; set; }
		[ProtoMember(4109)]
		public string pay_comp { get; set; }
		[ProtoMember(4112)]
		public string pro_mthd { get; set; }
		[ProtoMember(4113)]
		public string pro_mthod { get; set; }
		[ProtoMember(4110)]
		public string procurement_method { get; set; }
		[ProtoMember(4111)]
		public string professional_conduct_rating { get; set; }
		[ProtoMember(4114)]
		public string punchlist_items_rating { get; set; }
		[ProtoMember(4115)]
		public string qc_doc_quality_rating { get; set; }
		[ProtoMember(4116)]
		public string qc_test_adequacy_rating { get; set; }
		[ProtoMember(4117)]
		public string qqc_doc { get; set; }
		/// <summary>
		/// Overrides a byte-array property of the base class and gives it tag 4118, so the value
		/// travels with this DTO's other fields. The constructor does not set it, and a null array
		/// is omitted from the output.
		/// </summary>
		[ProtoMember(4118)]
		public override byte[] rec_guid { get; set; }
		[ProtoMember(4119)]
		public string remarks { get; set; }
		[ProtoMember(4120)]
		public string reqd_documentation_rating { get; set; }
		[ProtoMember(4122)]
		public string res_del { get; set; }
		[ProtoMember(4123)]
		public string res_iss { get; set; }
		[ProtoMember(4121)]
		public string resource_management_rating { get; set; }
		[ProtoMember(4124)]
		public DateTime? reviewer_date { get; set; }
		[ProtoMember(4125)]
		public string reviewer_email { get; set; }
		[ProtoMember(4126)]
		public string reviewer_fax { get; set; }
		[ProtoMember(4127)]
		public string reviewer_name { get; set; }
		[ProtoMember(4128)]
		public string reviewer_organization { get; set; }
		[ProtoMember(4129)]
		public string reviewer_phone { get; set; }
		[ProtoMember(4130)]
		public string reviewer_remarks { get; set; }
		[ProtoMember(4135)]
		public string reviewer_remarks_a { get; set; }
		[ProtoMember(4131)]
		public string reviewer_remarks1 { get; set; }
		[ProtoMember(4132)]
		public string reviewer_remarks2 { get; set; }
		[ProtoMember(4133)]
		public string reviewer_remarks3 { get; set; }
		[ProtoMember(4134)]
		public string reviewer_remarks4 { get; set; }
		[ProtoMember(4136)]
		public string reviewer_title { get; set; }
		[ProtoMember(4137)]
		public DateTime? revised_completion_date { get; set; }
		[ProtoMember(4138)]
		public string revised_schedule_rating { get; set; }
		[ProtoMember(4139)]
		public string revname { get; set; }
		[ProtoMember(4140)]
		public string revorg1 { get; set; }
		[ProtoMember(4141)]
		public string revorg2 { get; set; }
		[ProtoMember(4142)]
		public string revphone { get; set; }
		[ProtoMember(4143)]
		public DateTime? revsigndate { get; set; }
		[ProtoMember(4144)]
		public string revtitle { get; set; }
		[ProtoMember(4145)]
		public string rms_evaluation_completed { get; set; }
		[ProtoMember(4146)]
		public string safety_adequacy_rating { get; set; }
		[ProtoMember(4147)]
		public string safety_deficiency_rating { get; set; }
		[ProtoMember(4148)]
		public string safety_implement_rating { get; set; }
		[ProtoMember(4149)]
		public string schedule_adequacy_rating { get; set; }
		[ProtoMember(4150)]
		public string schedule_adherence_rating { get; set; }
		[ProtoMember(4151)]
		public string send_draft_to_ccass { get; set; }
		[ProtoMember(4152)]
		public string site_supervision_rating { get; set; }
		[ProtoMember(4153)]
		public string specified_materials_rating { get; set; }
		[ProtoMember(4154)]
		public string spfy { get; set; }
		[ProtoMember(4170)]
		public string st_maters { get; set; }
		[ProtoMember(4155)]
		public string state { get; set; }
		[ProtoMember(4156)]
		public string status { get; set; }
		[ProtoMember(4168)]
		public string status_rms { get; set; }
		[ProtoMember(4157)]
		public DateTime? statusdate_1 { get; set; }
		[ProtoMember(4158)]
		public DateTime? statusdate_2 { get; set; }
		[ProtoMember(4159)]
		public DateTime? statusdate_3 { get; set; }
		[ProtoMember(4160)]
		public DateTime? statusdate_4 { get; set; }
		[ProtoMember(4161)]
		public DateTime? statusdate_5 { get; set; }
		[ProtoMember(4162)]
		public DateTime? statusdate_c { get; set; }
		[ProtoMember(4163)]
		public DateTime? statusdate_f { get; set; }
		[ProtoMember(4164)]
		public DateTime? statusdate_i { get; set; }
		[ProtoMember(4165)]
		public DateTime? statusdate_l { get; set; }
		[ProtoMember(4166)]
		public DateTime? statusdate_p { get; set; }
		[ProtoMember(4167)]
		public DateTime? statusdate_r { get; set; }
		[ProtoMember(4169)]
		public string street_address { get; set; }
		[ProtoMember(4178)]
		public string sub_con { get; set; }
		[ProtoMember(4174)]
		public string subcontract_control_rating { get; set; }
		[ProtoMember(4175)]
		public string subcontract_issues_rating { get; set; }
		[ProtoMember(4176)]
		public string subcontract_plan_rating { get; set; }
		[ProtoMember(4171)]
		public string subcontractingplan { get; set; }
		[ProtoMember(4172)]
		public string subcontractingreport { get; set; }
		[ProtoMember(4173)]
		public string subcontractor_effort { get; set; }
		[ProtoMember(4177)]
		public string submittal_adequacy_rating { get; set; }
		[ProtoMember(4179)]
		public string sum_doc { get; set; }
		[ProtoMember(4181)]
		public int syscom_code { get; set; }
		[ProtoMember(4184)]
		public string t_cor_df { get; set; }
		[ProtoMember(4183)]
		public string term_deft { get; set; }
		[ProtoMember(4182)]
		public string termination_type { get; set; }
		[ProtoMember(4189)]
		public string u_spdmts { get; set; }
		[ProtoMember(4185)]
		public string uei { get; set; }
		[ProtoMember(4188)]
		public string up_schd { get; set; }
		[ProtoMember(4186)]
		public string update_activity { get; set; }
		[ProtoMember(4187)]
		public DateTime? update_date { get; set; }
		[ProtoMember(4191)]
		public string warr_res { get; set; }
		[ProtoMember(4190)]
		public string warranty_response_rating { get; set; }
		[ProtoMember(4192)]
		public string wkmanship { get; set; }
		[ProtoMember(4193)]
		public string work_complexity { get; set; }
		[ProtoMember(4194)]
		public string work_quality_rating { get; set; }
		/// <summary>
		/// zip_code holds the highest tag, 4195. A new property needs a number unused within this
		/// class, and any number above 4195 cannot clash with an existing tag here.
		/// </summary>
		[ProtoMember(4195)]
		public string zip_code { get; set; }

        /// <summary>
        /// Writes one length-prefixed message at the stream's current position and leaves the
        /// stream open, positioned just after it. Several DTOs can therefore be appended to one
        /// stream in sequence. The caller keeps ownership of flushing and disposal.
        /// </summary>
        public void SaveToStream(Stream s)
        {
            // The type argument fixes the schema to this class's tag set, even when the object is
            // held through the DataTransferObject base type. The Base128 prefix matches what
            // LoadFromStream expects.
            Serializer.SerializeWithLengthPrefix<FORM2626_CCASS_dto>(s, this, PrefixStyle.Base128);
        }
        /// <summary>
        /// Reads the next length-prefixed message from the current position and merges it into this
        /// instance. Properties present in the message overwrite the current values. Absent ones,
        /// such as a date that was null when written, keep what the object already held, including
        /// the constructor's empty strings. Calling this on an object that already holds data mixes
        /// old and new values rather than replacing them. Each call consumes one prefix and its
        /// body, so reads must follow the order of the writes.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            // Expects the Base128 framing produced by SaveToStream and ToProtoBufByteArray. Bytes
            // written without a prefix, or with another prefix style, are not read as this
            // message. The returned reference is discarded because the merge target is this object
            // itself.
            Serializer.MergeWithLengthPrefix<FORM2626_CCASS_dto>(s, this, PrefixStyle.Base128);
        }

    }
}
