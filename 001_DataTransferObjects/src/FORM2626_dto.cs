/*
 * Carries one construction-contract performance evaluation record as a flat set of properties,
 * each bound to a fixed protobuf tag so the record can be turned into bytes and rebuilt elsewhere.
 * The constructor runs SetStandardDefaults, which puts an empty string in every string property;
 * dates, money amounts, integers and the byte-array key keep their type defaults.
 * ToProtoBufByteArray and SaveToStream both write the same message with a varint length prefix, so
 * LoadFromStream can read the output of either. LoadFromStream merges into the object it is called
 * on, so calling it on a new instance keeps values from an earlier record from carrying over.
 */
using System;
using System.Linq;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf.Meta;

namespace DataTransferObjects
{
	#region FORM2626_dto
	/// <summary>
	/// The ProtoContract attribute means protobuf-net maps only members that carry a ProtoMember
	/// tag. The tag numbers identify each field on the wire, not the property names or their
	/// declaration order. Renaming a property or moving it in the file keeps earlier bytes
	/// readable. Changing its number makes earlier bytes land in a different property or be
	/// skipped.
	/// </summary>
	[ProtoContract()]
	public class FORM2626_dto : DataTransferObject
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FORM2626_dto()
		{
			// Running the defaults here means every string property starts as "" instead of null,
			// both for callers who build a record by hand and for objects later filled by
			// LoadFromStream. Nullable dates stay null, decimals and ints stay 0, and rec_guid
			// stays null.
			SetStandardDefaults();
		}

		// Set any default field values.  The db has defaults already, but this allows
		// someone consuming the dto to get what the default should be.
		private void SetStandardDefaults()
		{
			// These assignments cover the string properties and none of the others. A new string
			// property needs its own line here, or it starts as null while its neighbours start
			// empty. Removing a line has the same effect for that property. Order does not matter,
			// because each assignment stands alone.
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
			assessor_comments = "";												
			assessor_recommendation = "";									
			ccass_evaluation = "";												
			city = "";																		
			cleanup_adequacy_rating = "";									
			co_items = "";																
			co_safety = "";																
			commercialplan = "";													
			comp_law = "";																
			company_name = "";														
			complete_cost_variance = "";									
			completed = "";																
			completed_sent_to_ccass = "";									
			comply = "";																	
			comprehensiveplan = "";												
			con_evalu = "";																
			con_type = "";																
			conduct = "";																	
			contract_activity = "";												
			contract_complexity = "";											
			contract_description = "";										
			contract_id = "";															
			contract_order_number = "";										
			contract_percent_complete = "";								
			contract_serial_number = "";									
			contract_type = "";														
			contract_type_other = "";											
			contracting_officer_name = "";								
			contracting_officer_phone = "";								
			contractor_cage = "";													
			contractor_concurs = "";											
			contractor_division = "";											
			contractor_email = "";												
			contractor_fax = "";													
			contractor_name = "";													
			contractor_phone = "";												
			contractor_psc = "";													
			contractor_remarks = "";											
			contractor_remarks_a = "";										
			contractor_remarks1 = "";											
			contractor_remarks2 = "";											
			contractor_remarks3 = "";											
			contractor_remarks4 = "";											
			contractor_responsibility = "";								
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
			current_cost_variance = "";										
			current_schedule_variance = "";								
			def_work_correction_rating = "";							
			delay_resolution_rating = "";									
			draft_completed = "";													
			duns4 = "";																		
			ef_site = "";																	
			eroc = "";																		
			eroc_id = "";																	
			eval_cost_comments = "";											
			eval_cost_rating = "";												
			eval_mgmt_comments = "";											
			eval_mgmt_rating = "";												
			eval_other_comments = "";											
			eval_other_comments2 = "";										
			eval_other_comments3 = "";										
			eval_other_rating = "";												
			eval_other_rating2 = "";											
			eval_other_rating3 = "";											
			eval_quality_comments = "";										
			eval_quality_rating = "";											
			eval_reg_comments = "";												
			eval_reg_rating = "";													
			eval_sba_comments = "";												
			eval_sba_rating = "";													
			eval_sched_comments = "";											
			eval_sched_rating = "";												
			eval_type = "";																
			evalname = "";																
			evalorg1 = "";																
			evalorg2 = "";																
			evaltitle = "";																
			evaluation_remarks = "";											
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
			location_of_work = "";												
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
			street_address = "";													
			sub_con = "";																	
			subcontract_control_rating = "";							
			subcontract_issues_rating = "";								
			subcontract_plan_rating = "";									
			subcontractingplan = "";											
			subcontractingreport = "";										
			subcontractor_effort = "";										
			subcontractor1_duns = "";											
			subcontractor1_effort = "";										
			subcontractor1_uei = "";											
			subcontractor2_duns = "";											
			subcontractor2_effort = "";										
			subcontractor2_uei = "";											
			subcontractor3_duns = "";											
			subcontractor3_effort = "";										
			subcontractor3_uei = "";											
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
		/// Converts the DTO to a protobuf byte array.
		/// </summary>
		/// <returns>The DTO as protobuf byte array.</returns>
		public override byte[] ToProtoBufByteArray()
		{
			// The stream comes from MemoryStreamProvider and is disposed when the using block
			// ends. ToArray runs inside the block and copies the bytes into a new array, so the
			// returned array stays usable after disposal.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// With PrefixStyle.Base128 and no field number, the library writes the body length
				// as a varint and then the body. For example, a 300-byte body gets the two prefix
				// bytes 0xAC 0x02 (300 split into 7-bit groups, low group first, with the high bit
				// set on every byte but the last), making 302 bytes in all.
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				// ToArray returns everything written to the stream from its start, whatever the
				// current position is. The result is the prefix followed by the body, the same
				// layout SaveToStream writes and LoadFromStream reads.
				return ms.ToArray();
				}
				}

			#region Public Properties

		/// <summary>
		/// Tags in this class fall between 3734 and 3981 and do not follow the alphabetical order
		/// of the properties. For example, acceptance_date has 3734 but is declared after
		/// a_cqc_plan with 3748. Each number may be used only once within the class, or two
		/// properties would compete for the same wire field.
		/// </summary>
		[ProtoMember(3748)]
		public string a_cqc_plan {get; set;} // a_cqc_plan

		[ProtoMember(3749)]
		public string a_maters {get; set;} // a_maters

		[ProtoMember(3750)]
		public string a_qctest {get; set;} // a_qctest

		[ProtoMember(3751)]
		public string a_specms {get; set;} // a_specms

		[ProtoMember(3752)]
		public string a_submit {get; set;} // a_submit

		/// <summary>
		/// As a nullable DateTime this property stays null until set, and the defaults method does
		/// not touch it. A null value is left out of the message, and reading it back leaves the
		/// property null on a new object.
		/// </summary>
		[ProtoMember(3734)]
		public DateTime? acceptance_date {get; set;} // acceptance_date

		[ProtoMember(3735)]
		public string acq_program_manager {get; set;} // acq_program_manager

		[ProtoMember(3738)]
		public string ad_sfplan {get; set;} // ad_sfplan

		[ProtoMember(3739)]
		public string ad_site {get; set;} // ad_site

		[ProtoMember(3736)]
		public DateTime? added_date {get; set;} // added_date

		[ProtoMember(3737)]
		public string adh_schd {get; set;} // adh_schd

		[ProtoMember(3741)]
		public DateTime? ao_final_date {get; set;} // ao_final_date

		[ProtoMember(3742)]
		public DateTime? ao_rate_date {get; set;} // ao_rate_date

		[ProtoMember(3740)]
		public DateTime? aor_init_date {get; set;} // aor_init_date

		[ProtoMember(3743)]
		public string asbuilts_adequacy_rating {get; set;} // asbuilts_adequacy_rating

		[ProtoMember(3744)]
		public string assessor_comments {get; set;} // assessor_comments

		[ProtoMember(3745)]
		public string assessor_recommendation {get; set;} // assessor_recommendation

		[ProtoMember(3746)]
		public DateTime? award_date {get; set;} // award_date

		/// <summary>
		/// A non-nullable decimal starts at 0, so a record cannot tell an amount of zero from one
		/// that was never filled in. The same holds for current_value, damages_value, liq_dams,
		/// modifications_value, net_paid and npercent.
		/// </summary>
		[ProtoMember(3747)]
		public decimal award_value {get; set;} // award_value

		[ProtoMember(3753)]
		public string ccass_evaluation {get; set;} // ccass_evaluation

		[ProtoMember(3754)]
		public string city {get; set;} // city

		[ProtoMember(3755)]
		public string cleanup_adequacy_rating {get; set;} // cleanup_adequacy_rating

		[ProtoMember(3802)]
		public string co_items {get; set;} // co_items

		[ProtoMember(3803)]
		public string co_safety {get; set;} // co_safety

		[ProtoMember(3756)]
		public string commercialplan {get; set;} // commercialplan

		[ProtoMember(3764)]
		public string comp_law {get; set;} // comp_law

		[ProtoMember(3757)]
		public string company_name {get; set;} // company_name

		[ProtoMember(3760)]
		public string complete_cost_variance {get; set;} // complete_cost_variance

		[ProtoMember(3758)]
		public string completed {get; set;} // completed

		[ProtoMember(3759)]
		public string completed_sent_to_ccass {get; set;} // completed_sent_to_ccass

		[ProtoMember(3761)]
		public DateTime? completion_date {get; set;} // completion_date

		[ProtoMember(3762)]
		public string comply {get; set;} // comply

		[ProtoMember(3763)]
		public string comprehensiveplan {get; set;} // comprehensiveplan

		[ProtoMember(3795)]
		public string con_evalu {get; set;} // con_evalu

		[ProtoMember(3796)]
		public string con_type {get; set;} // con_type

		[ProtoMember(3765)]
		public string conduct {get; set;} // conduct

		[ProtoMember(3786)]
		public string contract_activity {get; set;} // contract_activity

		[ProtoMember(3787)]
		public string contract_complexity {get; set;} // contract_complexity

		[ProtoMember(3788)]
		public string contract_description {get; set;} // contract_description

		[ProtoMember(3789)]
		public string contract_id {get; set;} // contract_id

		[ProtoMember(3790)]
		public string contract_order_number {get; set;} // contract_order_number

		[ProtoMember(3791)]
		public string contract_percent_complete {get; set;} // contract_percent_complete

		[ProtoMember(3792)]
		public string contract_serial_number {get; set;} // contract_serial_number

		[ProtoMember(3793)]
		public string contract_type {get; set;} // contract_type

		[ProtoMember(3794)]
		public string contract_type_other {get; set;} // contract_type_other

		[ProtoMember(3766)]
		public string contracting_officer_name {get; set;} // contracting_officer_name

		[ProtoMember(3767)]
		public string contracting_officer_phone {get; set;} // contracting_officer_phone

		[ProtoMember(3768)]
		public string contractor_cage {get; set;} // contractor_cage

		[ProtoMember(3769)]
		public string contractor_concurs {get; set;} // contractor_concurs

		[ProtoMember(3770)]
		public DateTime? contractor_date {get; set;} // contractor_date

		[ProtoMember(3771)]
		public string contractor_division {get; set;} // contractor_division

		[ProtoMember(3772)]
		public string contractor_email {get; set;} // contractor_email

		[ProtoMember(3773)]
		public string contractor_fax {get; set;} // contractor_fax

		[ProtoMember(3774)]
		public string contractor_name {get; set;} // contractor_name

		[ProtoMember(3775)]
		public string contractor_phone {get; set;} // contractor_phone

		[ProtoMember(3776)]
		public string contractor_psc {get; set;} // contractor_psc

		[ProtoMember(3777)]
		public string contractor_remarks {get; set;} // contractor_remarks

		[ProtoMember(3782)]
		public string contractor_remarks_a {get; set;} // contractor_remarks_a

		[ProtoMember(3778)]
		public string contractor_remarks1 {get; set;} // contractor_remarks1

		[ProtoMember(3779)]
		public string contractor_remarks2 {get; set;} // contractor_remarks2

		[ProtoMember(3780)]
		public string contractor_remarks3 {get; set;} // contractor_remarks3

		[ProtoMember(3781)]
		public string contractor_remarks4 {get; set;} // contractor_remarks4

		[ProtoMember(3783)]
		public string contractor_responsibility {get; set;} // contractor_responsibility

		[ProtoMember(3784)]
		public string contractor_title {get; set;} // contractor_title

		[ProtoMember(3785)]
		public string contractor_type {get; set;} // contractor_type

		[ProtoMember(3797)]
		public string cooperation_response_rating {get; set;} // cooperation_response_rating

		[ProtoMember(3800)]
		public string cor_ndeff {get; set;} // cor_ndeff

		[ProtoMember(3798)]
		public string corp_rsp {get; set;} // corp_rsp

		[ProtoMember(3799)]
		public string corr_nod {get; set;} // corr_nod

		[ProtoMember(3801)]
		public string country {get; set;} // country

		[ProtoMember(3804)]
		public string cpars_id {get; set;} // cpars_id

		[ProtoMember(3805)]
		public string cqc_adequacy_rating {get; set;} // cqc_adequacy_rating

		[ProtoMember(3806)]
		public string cqc_implement_rating {get; set;} // cqc_implement_rating

		[ProtoMember(3807)]
		public string current_cost_variance {get; set;} // current_cost_variance

		[ProtoMember(3808)]
		public string current_schedule_variance {get; set;} // current_schedule_variance

		[ProtoMember(3809)]
		public decimal current_value {get; set;} // current_value

		[ProtoMember(3810)]
		public decimal damages_value {get; set;} // damages_value

		[ProtoMember(3811)]
		public DateTime? date_work {get; set;} // date_work

		[ProtoMember(3812)]
		public string def_work_correction_rating {get; set;} // def_work_correction_rating

		[ProtoMember(3813)]
		public string delay_resolution_rating {get; set;} // delay_resolution_rating

		[ProtoMember(3814)]
		public string draft_completed {get; set;} // draft_completed

		[ProtoMember(3815)]
		public string duns4 {get; set;} // duns4

		[ProtoMember(3816)]
		public string ef_site {get; set;} // ef_site

		[ProtoMember(3817)]
		public string eroc {get; set;} // eroc

		[ProtoMember(3818)]
		public string eroc_id {get; set;} // eroc_id

		/// <summary>
		/// A plain int that starts at 0 and is not set by the defaults method. As with the
		/// decimals, a 0 read back from a message cannot be told apart from a value that was never
		/// written.
		/// </summary>
		[ProtoMember(3860)]
		public int eva_no {get; set;} // eva_no

		[ProtoMember(3838)]
		public string eval_cost_comments {get; set;} // eval_cost_comments

		[ProtoMember(3839)]
		public string eval_cost_rating {get; set;} // eval_cost_rating

		[ProtoMember(3840)]
		public string eval_mgmt_comments {get; set;} // eval_mgmt_comments

		[ProtoMember(3841)]
		public string eval_mgmt_rating {get; set;} // eval_mgmt_rating

		[ProtoMember(3842)]
		public string eval_other_comments {get; set;} // eval_other_comments

		[ProtoMember(3843)]
		public string eval_other_comments2 {get; set;} // eval_other_comments2

		[ProtoMember(3844)]
		public string eval_other_comments3 {get; set;} // eval_other_comments3

		[ProtoMember(3845)]
		public string eval_other_rating {get; set;} // eval_other_rating

		[ProtoMember(3846)]
		public string eval_other_rating2 {get; set;} // eval_other_rating2

		[ProtoMember(3847)]
		public string eval_other_rating3 {get; set;} // eval_other_rating3

		[ProtoMember(3848)]
		public DateTime? eval_period_from_date {get; set;} // eval_period_from_date

		[ProtoMember(3849)]
		public DateTime? eval_period_to_date {get; set;} // eval_period_to_date

		[ProtoMember(3850)]
		public string eval_quality_comments {get; set;} // eval_quality_comments

		[ProtoMember(3851)]
		public string eval_quality_rating {get; set;} // eval_quality_rating

		[ProtoMember(3852)]
		public string eval_reg_comments {get; set;} // eval_reg_comments

		[ProtoMember(3853)]
		public string eval_reg_rating {get; set;} // eval_reg_rating

		[ProtoMember(3854)]
		public string eval_sba_comments {get; set;} // eval_sba_comments

		[ProtoMember(3855)]
		public string eval_sba_rating {get; set;} // eval_sba_rating

		[ProtoMember(3856)]
		public string eval_sched_comments {get; set;} // eval_sched_comments

		[ProtoMember(3857)]
		public string eval_sched_rating {get; set;} // eval_sched_rating

		[ProtoMember(3858)]
		public string eval_type {get; set;} // eval_type

		[ProtoMember(3819)]
		public string evalname {get; set;} // evalname

		[ProtoMember(3820)]
		public string evalorg1 {get; set;} // evalorg1

		[ProtoMember(3821)]
		public string evalorg2 {get; set;} // evalorg2

		[ProtoMember(3822)]
		public string evaltitle {get; set;} // evaltitle

		[ProtoMember(3823)]
		public DateTime? evaluation_date {get; set;} // evaluation_date

		[ProtoMember(3824)]
		public string evaluation_remarks {get; set;} // evaluation_remarks

		[ProtoMember(3825)]
		public string evaluation_type {get; set;} // evaluation_type

		[ProtoMember(3826)]
		public string evaluator_email {get; set;} // evaluator_email

		[ProtoMember(3827)]
		public string evaluator_fax {get; set;} // evaluator_fax

		[ProtoMember(3828)]
		public string evaluator_name {get; set;} // evaluator_name

		[ProtoMember(3829)]
		public string evaluator_organization {get; set;} // evaluator_organization

		[ProtoMember(3830)]
		public string evaluator_phone {get; set;} // evaluator_phone

		[ProtoMember(3831)]
		public string evaluator_remarks {get; set;} // evaluator_remarks

		[ProtoMember(3836)]
		public string evaluator_remarks_a {get; set;} // evaluator_remarks_a

		[ProtoMember(3832)]
		public string evaluator_remarks1 {get; set;} // evaluator_remarks1

		[ProtoMember(3833)]
		public string evaluator_remarks2 {get; set;} // evaluator_remarks2

		[ProtoMember(3834)]
		public string evaluator_remarks3 {get; set;} // evaluator_remarks3

		[ProtoMember(3835)]
		public string evaluator_remarks4 {get; set;} // evaluator_remarks4

		[ProtoMember(3837)]
		public string evaluator_title {get; set;} // evaluator_title

		[ProtoMember(3859)]
		public string evaphone {get; set;} // evaphone

		[ProtoMember(3861)]
		public DateTime? fl_date {get; set;} // fl_date

		[ProtoMember(3862)]
		public string focal_point {get; set;} // focal_point

		[ProtoMember(3863)]
		public string form_type {get; set;} // form_type

		[ProtoMember(3869)]
		public string i_cqc_plan {get; set;} // i_cqc_plan

		/// <summary>
		/// imp_safety and imp_sfety are separate properties with their own tags, 3866 and 3867.
		/// Setting one never changes the other, and each is read and written on its own.
		/// </summary>
		[ProtoMember(3866)]
		public string imp_safety {get; set;} // imp_safety

		[ProtoMember(3867)]
		public string imp_sfety {get; set;} // imp_sfety

		[ProtoMember(3864)]
		public string impl_pln {get; set;} // impl_pln

		[ProtoMember(3865)]
		public string impl_pro {get; set;} // impl_pro

		[ProtoMember(3868)]
		public string init_pro {get; set;} // init_pro

		[ProtoMember(3870)]
		public string labor_compliance_rating {get; set;} // labor_compliance_rating

		[ProtoMember(3871)]
		public string labor_deficiency_rating {get; set;} // labor_deficiency_rating

		[ProtoMember(3872)]
		public string labor_payrolls_rating {get; set;} // labor_payrolls_rating

		[ProtoMember(3873)]
		public string laws_regs_compliance_rating {get; set;} // laws_regs_compliance_rating

		[ProtoMember(3874)]
		public decimal liq_dams {get; set;} // liq_dams

		[ProtoMember(3875)]
		public string location_of_work {get; set;} // location_of_work

		[ProtoMember(3876)]
		public string material_adequacy_rating {get; set;} // material_adequacy_rating

		[ProtoMember(3877)]
		public string material_storage_rating {get; set;} // material_storage_rating

		[ProtoMember(3878)]
		public string mgt_res {get; set;} // mgt_res

		[ProtoMember(3879)]
		public decimal modifications_value {get; set;} // modifications_value

		[ProtoMember(3880)]
		public string naics {get; set;} // naics

		[ProtoMember(3881)]
		public string name_t2 {get; set;} // name_t2

		[ProtoMember(3882)]
		public string name_ti1 {get; set;} // name_ti1

		[ProtoMember(3883)]
		public decimal net_paid {get; set;} // net_paid

		[ProtoMember(3884)]
		public decimal npercent {get; set;} // npercent

		[ProtoMember(3886)]
		public string o_rate {get; set;} // o_rate

		[ProtoMember(3885)]
		public string overall_rating {get; set;} // overall_rating

		[ProtoMember(3887)]
		public string pay_comp {get; set;} // pay_comp

		/// <summary>
		/// pro_mthd, pro_mthod and procurement_method are three independent string fields with tags
		/// 3890, 3891 and 3888. Nothing in this class copies a value between them.
		/// </summary>
		[ProtoMember(3890)]
		public string pro_mthd {get; set;} // pro_mthd

		[ProtoMember(3891)]
		public string pro_mthod {get; set;} // pro_mthod

		[ProtoMember(3888)]
		public string procurement_method {get; set;} // procurement_method

		[ProtoMember(3889)]
		public string professional_conduct_rating {get; set;} // professional_conduct_rating

		[ProtoMember(3892)]
		public string punchlist_items_rating {get; set;} // punchlist_items_rating

		[ProtoMember(3893)]
		public string qc_doc_quality_rating {get; set;} // qc_doc_quality_rating

		[ProtoMember(3894)]
		public string qc_test_adequacy_rating {get; set;} // qc_test_adequacy_rating

		[ProtoMember(3895)]
		public string qqc_doc {get; set;} // qqc_doc

		/// <summary>
		/// This property overrides a member of DataTransferObject. It is the only byte array in the
		/// class, and the defaults method leaves it null, so a new instance has no value here until
		/// a caller sets one or a loaded message supplies it.
		/// </summary>
		[ProtoMember(3896)]
		public override byte[] rec_guid {get; set;} // rec_guid

		[ProtoMember(3897)]
		public string remarks {get; set;} // remarks

		[ProtoMember(3898)]
		public string reqd_documentation_rating {get; set;} // reqd_documentation_rating

		[ProtoMember(3900)]
		public string res_del {get; set;} // res_del

		[ProtoMember(3901)]
		public string res_iss {get; set;} // res_iss

		[ProtoMember(3899)]
		public string resource_management_rating {get; set;} // resource_management_rating

		[ProtoMember(3902)]
		public DateTime? reviewer_date {get; set;} // reviewer_date

		[ProtoMember(3903)]
		public string reviewer_email {get; set;} // reviewer_email

		[ProtoMember(3904)]
		public string reviewer_fax {get; set;} // reviewer_fax

		[ProtoMember(3905)]
		public string reviewer_name {get; set;} // reviewer_name

		[ProtoMember(3906)]
		public string reviewer_organization {get; set;} // reviewer_organization

		[ProtoMember(3907)]
		public string reviewer_phone {get; set;} // reviewer_phone

		[ProtoMember(3908)]
		public string reviewer_remarks {get; set;} // reviewer_remarks

		[ProtoMember(3913)]
		public string reviewer_remarks_a {get; set;} // reviewer_remarks_a

		[ProtoMember(3909)]
		public string reviewer_remarks1 {get; set;} // reviewer_remarks1

		[ProtoMember(3910)]
		public string reviewer_remarks2 {get; set;} // reviewer_remarks2

		[ProtoMember(3911)]
		public string reviewer_remarks3 {get; set;} // reviewer_remarks3

		[ProtoMember(3912)]
		public string reviewer_remarks4 {get; set;} // reviewer_remarks4

		[ProtoMember(3914)]
		public string reviewer_title {get; set;} // reviewer_title

		[ProtoMember(3915)]
		public DateTime? revised_completion_date {get; set;} // revised_completion_date

		[ProtoMember(3916)]
		public string revised_schedule_rating {get; set;} // revised_schedule_rating

		[ProtoMember(3917)]
		public string revname {get; set;} // revname

		[ProtoMember(3918)]
		public string revorg1 {get; set;} // revorg1

		[ProtoMember(3919)]
		public string revorg2 {get; set;} // revorg2

		[ProtoMember(3920)]
		public string revphone {get; set;} // revphone

		[ProtoMember(3921)]
		public DateTime? revsigndate {get; set;} // revsigndate

		[ProtoMember(3922)]
		public string revtitle {get; set;} // revtitle

		[ProtoMember(3923)]
		public string rms_evaluation_completed {get; set;} // rms_evaluation_completed

		[ProtoMember(3924)]
		public string safety_adequacy_rating {get; set;} // safety_adequacy_rating

		[ProtoMember(3925)]
		public string safety_deficiency_rating {get; set;} // safety_deficiency_rating

		[ProtoMember(3926)]
		public string safety_implement_rating {get; set;} // safety_implement_rating

		[ProtoMember(3927)]
		public string schedule_adequacy_rating {get; set;} // schedule_adequacy_rating

		[ProtoMember(3928)]
		public string schedule_adherence_rating {get; set;} // schedule_adherence_rating

		[ProtoMember(3929)]
		public string send_draft_to_ccass {get; set;} // send_draft_to_ccass

		[ProtoMember(3930)]
		public string site_supervision_rating {get; set;} // site_supervision_rating

		[ProtoMember(3931)]
		public string specified_materials_rating {get; set;} // specified_materials_rating

		[ProtoMember(3932)]
		public string spfy {get; set;} // spfy

		[ProtoMember(3947)]
		public string st_maters {get; set;} // st_maters

		[ProtoMember(3933)]
		public string state {get; set;} // state

		[ProtoMember(3934)]
		public string status {get; set;} // status

		/// <summary>
		/// statusdate_1 through statusdate_5 and the letter-suffixed statusdate properties after
		/// them are eleven independent nullable dates with consecutive tags 3935 to 3945. The class
		/// does not relate them to the status string or to each other.
		/// </summary>
		[ProtoMember(3935)]
		public DateTime? statusdate_1 {get; set;} // statusdate_1

		[ProtoMember(3936)]
		public DateTime? statusdate_2 {get; set;} // statusdate_2

		[ProtoMember(3937)]
		public DateTime? statusdate_3 {get; set;} // statusdate_3

		[ProtoMember(3938)]
		public DateTime? statusdate_4 {get; set;} // statusdate_4

		[ProtoMember(3939)]
		public DateTime? statusdate_5 {get; set;} // statusdate_5

		[ProtoMember(3940)]
		public DateTime? statusdate_c {get; set;} // statusdate_c

		[ProtoMember(3941)]
		public DateTime? statusdate_f {get; set;} // statusdate_f

		[ProtoMember(3942)]
		public DateTime? statusdate_i {get; set;} // statusdate_i

		[ProtoMember(3943)]
		public DateTime? statusdate_l {get; set;} // statusdate_l

		[ProtoMember(3944)]
		public DateTime? statusdate_p {get; set;} // statusdate_p

		[ProtoMember(3945)]
		public DateTime? statusdate_r {get; set;} // statusdate_r

		[ProtoMember(3946)]
		public string street_address {get; set;} // street_address

		[ProtoMember(3964)]
		public string sub_con {get; set;} // sub_con

		[ProtoMember(3960)]
		public string subcontract_control_rating {get; set;} // subcontract_control_rating

		[ProtoMember(3961)]
		public string subcontract_issues_rating {get; set;} // subcontract_issues_rating

		[ProtoMember(3962)]
		public string subcontract_plan_rating {get; set;} // subcontract_plan_rating

		[ProtoMember(3948)]
		public string subcontractingplan {get; set;} // subcontractingplan

		[ProtoMember(3949)]
		public string subcontractingreport {get; set;} // subcontractingreport

		[ProtoMember(3959)]
		public string subcontractor_effort {get; set;} // subcontractor_effort

		/// <summary>
		/// Subcontractor details have three fixed slots, numbered 1 to 3, each holding duns, effort
		/// and uei strings with consecutive tags from 3950. There is no collection, so a record can
		/// hold at most three subcontractors. An empty slot is simply three empty strings.
		/// </summary>
		[ProtoMember(3950)]
		public string subcontractor1_duns {get; set;} // subcontractor1_duns

		[ProtoMember(3951)]
		public string subcontractor1_effort {get; set;} // subcontractor1_effort

		[ProtoMember(3952)]
		public string subcontractor1_uei {get; set;} // subcontractor1_uei

		[ProtoMember(3953)]
		public string subcontractor2_duns {get; set;} // subcontractor2_duns

		[ProtoMember(3954)]
		public string subcontractor2_effort {get; set;} // subcontractor2_effort

		[ProtoMember(3955)]
		public string subcontractor2_uei {get; set;} // subcontractor2_uei

		[ProtoMember(3956)]
		public string subcontractor3_duns {get; set;} // subcontractor3_duns

		[ProtoMember(3957)]
		public string subcontractor3_effort {get; set;} // subcontractor3_effort

		[ProtoMember(3958)]
		public string subcontractor3_uei {get; set;} // subcontractor3_uei

		[ProtoMember(3963)]
		public string submittal_adequacy_rating {get; set;} // submittal_adequacy_rating

		[ProtoMember(3965)]
		public string sum_doc {get; set;} // sum_doc

		/// <summary>
		/// Like eva_no, this is a plain int that is not defaulted and reads as 0 when absent from a
		/// message.
		/// </summary>
		[ProtoMember(3967)]
		public int syscom_code {get; set;} // syscom_code

		[ProtoMember(3970)]
		public string t_cor_df {get; set;} // t_cor_df

		[ProtoMember(3969)]
		public string term_deft {get; set;} // term_deft

		[ProtoMember(3968)]
		public string termination_type {get; set;} // termination_type

		[ProtoMember(3975)]
		public string u_spdmts {get; set;} // u_spdmts

		[ProtoMember(3971)]
		public string uei {get; set;} // uei

		[ProtoMember(3974)]
		public string up_schd {get; set;} // up_schd

		[ProtoMember(3972)]
		public string update_activity {get; set;} // update_activity

		[ProtoMember(3973)]
		public DateTime? update_date {get; set;} // update_date

		[ProtoMember(3977)]
		public string warr_res {get; set;} // warr_res

		[ProtoMember(3976)]
		public string warranty_response_rating {get; set;} // warranty_response_rating

		[ProtoMember(3978)]
		public string wkmanship {get; set;} // wkmanship

		[ProtoMember(3979)]
		public string work_complexity {get; set;} // work_complexity

		[ProtoMember(3980)]
		public string work_quality_rating {get; set;} // work_quality_rating

		/// <summary>
		/// 3981 is the highest tag used in the class. A new member needs a number not already taken
		/// here. Choosing one above 3981 avoids reusing a gap, such as 3966, that earlier stored
		/// bytes might still contain.
		/// </summary>
		[ProtoMember(3981)]
		public string zip_code {get; set;} // zip_code

		#endregion
				/// <summary>
				/// Writes at the stream's current position and leaves the stream open, without
				/// rewinding it. Several records can therefore be written one after another and
				/// later read back in the same order by repeated LoadFromStream calls.
				/// </summary>
				public void SaveToStream(Stream s)
				{
					// Uses the same Base128 prefix as ToProtoBufByteArray. Bytes written here and
					// bytes returned there have the same layout and can be read the same way.
					Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
				}

				/// <summary>
				/// Reads into this existing instance instead of returning a new one. A field
				/// present in the message replaces the current value, and a field absent from it
				/// keeps whatever the object already held. On a newly constructed object, those
				/// kept values are the empty-string and zero defaults.
				/// </summary>
				public void LoadFromStream(Stream s)
				{
					// Reads one varint length and then exactly that many bytes, leaving the stream
					// positioned at the start of the next prefixed record. The prefix style must
					// match the one used when writing, or the length is misread.
					Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
				}


			}
		#endregion
	}
