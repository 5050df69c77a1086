/*
 * A protobuf-net record carrying one project row: decimal amounts, nullable dates, text codes and
 * three byte-array references that also have Guid read-only views. The constructor empties every
 * string property declared here, so a new instance starts with "" text, zero decimals and null
 * dates. ToProtoBufByteArray and SaveToStream write the same Base128 length-prefixed framing that
 * LoadFromStream reads back. LoadFromStream merges into the existing instance instead of building
 * a new one.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using ProtoBuf;

using SOLRITRA.SimpleLib;

using DataTransferObjects;



namespace DataTransferObjects
{
	/// <summary>
	/// Only properties marked ProtoMember take part in serialization, and the tag numbers, not the
	/// property names or their order in the source, identify each field on the wire; the computed
	/// *_GUID properties carry no attribute and are never written.
	/// </summary>
	[ProtoContract()]
	public class PROJ_dto : DataTransferObject
	{
		//** Constructors ************
		// Default Constructor
		public PROJ_dto()
		{
			//Call Standard Defaults method in consructor
			SetStandardDefaults();

		}

		//** Standard Initialization Methods ******************
		// Standard Defaults - call this method in default constructor and also in class factory method
		private void SetStandardDefaults()
		{
			// Every string property declared in this class gets "" here, matching the block one
			// for one. Because LoadFromStream merges, any of these fields missing from an incoming
			// message keeps this empty value instead of becoming null.
			contract_id = "";
			fund_type = "";
			ignore = "";
			is_military = "";
			multi_program_funding = "";
			p2_cont_type_code = "";
			p2_conus = "";
			p2_delay_code = "";
			p2_design_by_code = "";
			p2_fund_type = "";
			p2_issues_customer = "";
			p2_issues_sellano = "";
			p2_proj_guid = "";
			p2_proj_name = "";
			p2_proj_short_name = "";
			p2_real_wbs_short_name = "";
			p2_rsrc_code = "";
			p2_scope_of_work = "";
			p2_status_code = "";
			p2_task_code = "";
			p2_task_guid = "";
			p2_task_name = "";
			p2_task_organization = "";
			p2_task_work_item = "";
			p2_wbs_name = "";
			p2_wbs_short_name = "";
			phase_id = "";
			prog_type = "";
			proj_type = "";
			rpuid = "";
			task_id = "";
			}


		//** Protobuff method to write object to an array of bytes***
		// This is a better way to serialize
		public override byte[] ToProtoBufByteArray()
		{
			// The using block disposes the provider's stream once the bytes have been copied out;
			// the returned array doesn't depend on the stream afterwards.
			using (MemoryStream memStream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The Base128 prefix is a varint byte count written before the message, so the
				// array is not a bare protobuf message and must be read with a WithLengthPrefix
				// call using the same style. For example, a 300-byte body gets the two-byte prefix
				// 0xAC 0x02.
				ProtoBuf.Serializer.SerializeWithLengthPrefix<PROJ_dto>(memStream, this, PrefixStyle.Base128);
				// ToArray copies exactly the bytes written, whatever spare capacity the stream's
				// buffer has.
				return memStream.ToArray();
			}
		}

		/// <summary>
		/// Tags in this class start at 6596; since a field key is the tag shifted left three bits
		/// plus the wire type, 6596 gives 52768, which needs three varint bytes for every field
		/// written.
		/// </summary>
		[ProtoMember(6596)]
		public decimal available_for_contract { get; set; }

		[ProtoMember(6597)]
		public decimal available_for_contract_fc { get; set; }

		[ProtoMember(6598)]
		public decimal award_ae_de { get; set; }

		[ProtoMember(6599)]
		public decimal award_allocated { get; set; }

		[ProtoMember(6600)]
		public decimal award_authorized_amt { get; set; }

		[ProtoMember(6601)]
		public decimal award_contingency { get; set; }

		[ProtoMember(6602)]
		public decimal award_contingency_fc { get; set; }

		[ProtoMember(6603)]
		public decimal award_contract { get; set; }

		[ProtoMember(6604)]
		public decimal award_contract_fc { get; set; }

		[ProtoMember(6605)]
		public decimal award_cwe { get; set; }

		[ProtoMember(6606)]
		public decimal award_gov_review { get; set; }

		[ProtoMember(6607)]
		public decimal award_mgt_reserve { get; set; }

		[ProtoMember(6608)]
		public decimal award_option4_amt { get; set; }

		[ProtoMember(6609)]
		public decimal award_option5_amt { get; set; }

		[ProtoMember(6610)]
		public decimal award_option6_amt { get; set; }

		[ProtoMember(6611)]
		public decimal award_sa { get; set; }

		[ProtoMember(6612)]
		public decimal award_supporting_contract { get; set; }

		[ProtoMember(6613)]
		public decimal award_wosa { get; set; }

		/// <summary>
		/// A null date has no value to encode and is left out of the message; on a merge, an
		/// omitted date leaves the instance's current value in place.
		/// </summary>
		[ProtoMember(6614)]
		public DateTime? awd_act { get; set; }

		[ProtoMember(6615)]
		public decimal cg_controllable4 { get; set; }

		[ProtoMember(6616)]
		public decimal cg_controllable5 { get; set; }

		[ProtoMember(6617)]
		public decimal cg_controllable6 { get; set; }

		[ProtoMember(6618)]
		public decimal cg_total4 { get; set; }

		[ProtoMember(6619)]
		public decimal cg_total5 { get; set; }

		[ProtoMember(6620)]
		public decimal cg_total6 { get; set; }

		[ProtoMember(6621)]
		public decimal cg_uncontrollable4 { get; set; }

		[ProtoMember(6622)]
		public decimal cg_uncontrollable5 { get; set; }

		[ProtoMember(6623)]
		public decimal cg_uncontrollable6 { get; set; }

		[ProtoMember(6624)]
		public string contract_id { get; set; }

		[ProtoMember(6625)]
		public decimal contract_pracs { get; set; }

		[ProtoMember(6626)]
		public decimal contract_pracs_fc { get; set; }

		/// <summary>
		/// Tags here don't follow the alphabetical order of the names: mod4 is 6628 while mod456 on
		/// the next property is 6627. Readers match on the number, so renumbering to tidy the order
		/// would break data already written.
		/// </summary>
		[ProtoMember(6628)]
		public decimal controllable_mod4_amt { get; set; }

		[ProtoMember(6627)]
		public decimal controllable_mod456_amt { get; set; }

		[ProtoMember(6630)]
		public decimal controllable_mod5_amt { get; set; }

		/// <summary>
		/// The same crossover as above: mod56 is 6629 and mod5 is 6630; keep each number with its
		/// property.
		/// </summary>
		[ProtoMember(6629)]
		public decimal controllable_mod56_amt { get; set; }

		[ProtoMember(6631)]
		public decimal controllable_mod6_amt { get; set; }

		[ProtoMember(6632)]
		public decimal current_ae_de { get; set; }

		[ProtoMember(6633)]
		public decimal current_allocated { get; set; }

		[ProtoMember(6634)]
		public decimal current_awo_amt { get; set; }

		[ProtoMember(6635)]
		public decimal current_contingency { get; set; }

		[ProtoMember(6636)]
		public decimal current_contingency_fc { get; set; }

		[ProtoMember(6637)]
		public decimal current_contract { get; set; }

		[ProtoMember(6638)]
		public decimal current_contract_fc { get; set; }

		[ProtoMember(6639)]
		public decimal current_cwe { get; set; }

		[ProtoMember(6640)]
		public decimal current_gov_review { get; set; }

		[ProtoMember(6641)]
		public decimal current_placement { get; set; }

		[ProtoMember(6642)]
		public decimal current_sa { get; set; }

		[ProtoMember(6643)]
		public decimal current_supporting_contract { get; set; }

		[ProtoMember(6644)]
		public decimal current_wosa { get; set; }

		[ProtoMember(6645)]
		public decimal est_ae_de { get; set; }

		[ProtoMember(6646)]
		public decimal est_allocated { get; set; }

		[ProtoMember(6647)]
		public decimal est_awo_amt { get; set; }

		[ProtoMember(6648)]
		public decimal est_contingency { get; set; }

		[ProtoMember(6649)]
		public decimal est_contingency_fc { get; set; }

		[ProtoMember(6650)]
		public decimal est_contract { get; set; }

		[ProtoMember(6651)]
		public decimal est_contract_fc { get; set; }

		[ProtoMember(6652)]
		public decimal est_cwe { get; set; }

		[ProtoMember(6653)]
		public decimal est_gov_review { get; set; }

		[ProtoMember(6654)]
		public decimal est_sa { get; set; }

		[ProtoMember(6655)]
		public decimal est_supporting_contract { get; set; }

		[ProtoMember(6656)]
		public decimal est_wosa { get; set; }

		/// <summary>
		/// fund_type takes 6658 while fundtype_gref below takes 6657, again out of source order.
		/// </summary>
		[ProtoMember(6658)]
		public string fund_type { get; set; }

		/// <summary>
		/// Raw bytes as sent; the Guid view below is derived from this array on each read.
		/// </summary>
		[ProtoMember(6657)]
		public byte[] fundtype_gref { get; set; }

		/// <summary>
		/// Not serialized and not cached: each get converts the current fundtype_gref again, so
		/// changing the array changes the result at once.
		/// </summary>
		public Guid fundtype_gref_GUID 
		{
			get
			{
				// A null array yields Guid.Empty instead of passing null to the converter; an
				// empty-but-present array still goes to NormalByteArrayToGuid.
				if (fundtype_gref != null)
					return GuidExtensions.NormalByteArrayToGuid(this.fundtype_gref);
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(6659)]
		public decimal gmod456_amt { get; set; }

		[ProtoMember(6660)]
		public decimal gmod56_amt { get; set; }

		[ProtoMember(6661)]
		public decimal gmod6_amt { get; set; }

		[ProtoMember(6662)]
		public string ignore { get; set; }

		[ProtoMember(6663)]
		public string is_military { get; set; }

		[ProtoMember(6664)]
		public decimal mod4_amt { get; set; }

		[ProtoMember(6665)]
		public decimal mod5_amt { get; set; }

		[ProtoMember(6666)]
		public decimal mod6_amt { get; set; }

		[ProtoMember(6667)]
		public decimal mods_ae_de { get; set; }

		[ProtoMember(6668)]
		public decimal mods_contract { get; set; }

		[ProtoMember(6669)]
		public decimal mods_contract_fc { get; set; }

		[ProtoMember(6670)]
		public decimal mods_gov_review { get; set; }

		[ProtoMember(6671)]
		public decimal mods_mgt_reserve { get; set; }

		[ProtoMember(6672)]
		public decimal mods_sa { get; set; }

		[ProtoMember(6673)]
		public decimal mods_supporting_contract { get; set; }

		[ProtoMember(6674)]
		public decimal mods_wosa { get; set; }

		[ProtoMember(6675)]
		public string multi_program_funding { get; set; }

		/// <summary>
		/// o_basic is numbered 6680, after other_pracs_fc at 6679, although it sits earlier in the
		/// file.
		/// </summary>
		[ProtoMember(6680)]
		public decimal o_basic { get; set; }

		[ProtoMember(6676)]
		public decimal obligated_contract_amt { get; set; }

		[ProtoMember(6677)]
		public decimal obligated_sa_amt { get; set; }

		[ProtoMember(6678)]
		public decimal other_pracs { get; set; }

		[ProtoMember(6679)]
		public decimal other_pracs_fc { get; set; }

		[ProtoMember(6681)]
		public DateTime? p2_act_start_date { get; set; }

		[ProtoMember(6682)]
		public decimal p2_ae_de { get; set; }

		[ProtoMember(6683)]
		public DateTime? p2_ae_eval_act { get; set; }

		[ProtoMember(6684)]
		public DateTime? p2_ae_eval_sch { get; set; }

		[ProtoMember(6685)]
		public DateTime? p2_awd_act { get; set; }

		[ProtoMember(6686)]
		public DateTime? p2_awd_sch { get; set; }

		[ProtoMember(6687)]
		public DateTime? p2_bod_act { get; set; }

		[ProtoMember(6688)]
		public DateTime? p2_bod_sch { get; set; }

		[ProtoMember(6689)]
		public DateTime? p2_comp_act { get; set; }

		[ProtoMember(6690)]
		public DateTime? p2_comp_sch { get; set; }

		[ProtoMember(6691)]
		public DateTime? p2_const_comp_act { get; set; }

		[ProtoMember(6692)]
		public DateTime? p2_const_comp_sch { get; set; }

		[ProtoMember(6693)]
		public DateTime? p2_const_ntp_act { get; set; }

		[ProtoMember(6694)]
		public DateTime? p2_const_ntp_sch { get; set; }

		[ProtoMember(6695)]
		public DateTime? p2_const_start_act { get; set; }

		[ProtoMember(6696)]
		public DateTime? p2_const_start_sch { get; set; }

		[ProtoMember(6697)]
		public string p2_cont_type_code { get; set; }

		[ProtoMember(6698)]
		public string p2_conus { get; set; }

		[ProtoMember(6699)]
		public DateTime? p2_current_completion { get; set; }

		[ProtoMember(6700)]
		public string p2_delay_code { get; set; }

		[ProtoMember(6701)]
		public DateTime? p2_design_apr_act { get; set; }

		[ProtoMember(6702)]
		public DateTime? p2_design_apr_sch { get; set; }

		[ProtoMember(6703)]
		public string p2_design_by_code { get; set; }

		[ProtoMember(6704)]
		public decimal p2_dir_design_costs { get; set; }

		[ProtoMember(6705)]
		public DateTime? p2_fcomp_act { get; set; }

		[ProtoMember(6706)]
		public DateTime? p2_fcomp_sch { get; set; }

		[ProtoMember(6707)]
		public DateTime? p2_fiscal_comp_act { get; set; }

		[ProtoMember(6708)]
		public DateTime? p2_fiscal_comp_sch { get; set; }

		[ProtoMember(6709)]
		public string p2_fund_type { get; set; }

		[ProtoMember(6710)]
		public string p2_issues_customer { get; set; }

		[ProtoMember(6711)]
		public string p2_issues_sellano { get; set; }

		[ProtoMember(6712)]
		public DateTime? p2_ktr_eval_act { get; set; }

		[ProtoMember(6713)]
		public DateTime? p2_ktr_eval_sch { get; set; }

		[ProtoMember(6714)]
		public decimal p2_mgt_reserve { get; set; }

		[ProtoMember(6715)]
		public DateTime? p2_ntp_act { get; set; }

		[ProtoMember(6716)]
		public DateTime? p2_ntp_sch { get; set; }

		[ProtoMember(6717)]
		public decimal p2_oth_direct_costs { get; set; }

		[ProtoMember(6718)]
		public string p2_proj_guid { get; set; }

		/// <summary>
		/// The id is held as decimal, not an integer type, so it is encoded as protobuf-net's
		/// decimal representation rather than a plain varint.
		/// </summary>
		[ProtoMember(6719)]
		public decimal p2_proj_id { get; set; }

		[ProtoMember(6720)]
		public string p2_proj_name { get; set; }

		[ProtoMember(6721)]
		public string p2_proj_short_name { get; set; }

		[ProtoMember(6722)]
		public string p2_real_wbs_short_name { get; set; }

		[ProtoMember(6723)]
		public DateTime? p2_redzone_act { get; set; }

		[ProtoMember(6724)]
		public DateTime? p2_redzone_sch { get; set; }

		[ProtoMember(6725)]
		public string p2_rsrc_code { get; set; }

		[ProtoMember(6726)]
		public decimal p2_sa { get; set; }

		[ProtoMember(6727)]
		public string p2_scope_of_work { get; set; }

		[ProtoMember(6728)]
		public string p2_status_code { get; set; }

		[ProtoMember(6729)]
		public decimal p2_supporting_contract { get; set; }

		[ProtoMember(6730)]
		public decimal p2_target_cost { get; set; }

		[ProtoMember(6731)]
		public DateTime? p2_target_end_date { get; set; }

		[ProtoMember(6732)]
		public DateTime? p2_target_start_date { get; set; }

		[ProtoMember(6733)]
		public string p2_task_code { get; set; }

		[ProtoMember(6734)]
		public string p2_task_guid { get; set; }

		[ProtoMember(6735)]
		public decimal p2_task_id { get; set; }

		[ProtoMember(6736)]
		public string p2_task_name { get; set; }

		[ProtoMember(6737)]
		public string p2_task_organization { get; set; }

		[ProtoMember(6738)]
		public string p2_task_work_item { get; set; }

		[ProtoMember(6739)]
		public DateTime? p2_transdoc_act { get; set; }

		[ProtoMember(6740)]
		public DateTime? p2_transdoc_sch { get; set; }

		[ProtoMember(6741)]
		public string p2_wbs_name { get; set; }

		[ProtoMember(6742)]
		public string p2_wbs_short_name { get; set; }

		[ProtoMember(6743)]
		public decimal pendmods_ae_de { get; set; }

		[ProtoMember(6744)]
		public decimal pendmods_contract { get; set; }

		[ProtoMember(6745)]
		public decimal pendmods_contract_fc { get; set; }

		[ProtoMember(6746)]
		public decimal pendmods_gov_review { get; set; }

		[ProtoMember(6747)]
		public decimal pendmods_mgt_reserve { get; set; }

		[ProtoMember(6748)]
		public decimal pendmods_sa { get; set; }

		[ProtoMember(6749)]
		public decimal pendmods_supporting_contract { get; set; }

		[ProtoMember(6750)]
		public decimal pendmods_wosa { get; set; }

		/// <summary>
		/// phase_gref is serialized as raw bytes; phase_gref_GUID below is its read-only Guid view.
		/// </summary>
		[ProtoMember(6751)]
		public byte[] phase_gref { get; set; }

		/// <summary>
		/// Same rule as fundtype_gref_GUID: a null phase_gref gives Guid.Empty, otherwise the bytes
		/// are converted on every read.
		/// </summary>
		public Guid phase_gref_GUID 
		{
			get
			{
				if (phase_gref != null)
					return GuidExtensions.NormalByteArrayToGuid(this.phase_gref);
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(6752)]
		public string phase_id { get; set; }

		/// <summary>
		/// prog_type is 6754 while program_type_gref below is 6753.
		/// </summary>
		[ProtoMember(6754)]
		public string prog_type { get; set; }

		[ProtoMember(6753)]
		public byte[] program_type_gref { get; set; }

		/// <summary>
		/// Computed from program_type_gref at each get; Guid.Empty when that array is null.
		/// </summary>
		public Guid program_type_gref_GUID 
		{
			get
			{
				if (program_type_gref != null)
					return GuidExtensions.NormalByteArrayToGuid(this.program_type_gref);
				else
					return Guid.Empty;
			}
		}

		[ProtoMember(6755)]
		public string proj_type { get; set; }

		/// <summary>
		/// The base class declares rec_guid as overridable; putting ProtoMember on this override is
		/// what gives it tag 6756 in this class's contract.
		/// </summary>
		[ProtoMember(6756)]
		public override byte[] rec_guid { get; set; }

		[ProtoMember(6757)]
		public string rpuid { get; set; }

		/// <summary>
		/// task_id uses 6759; 6758 is not assigned to any property in this class.
		/// </summary>
		[ProtoMember(6759)]
		public string task_id { get; set; }

		/// <summary>
		/// uncontrollable_mod4 is 6761 and mod456 below is 6760, the same crossover pattern as the
		/// controllable amounts.
		/// </summary>
		[ProtoMember(6761)]
		public decimal uncontrollable_mod4_amt { get; set; }

		[ProtoMember(6760)]
		public decimal uncontrollable_mod456_amt { get; set; }

		[ProtoMember(6763)]
		public decimal uncontrollable_mod5_amt { get; set; }

		/// <summary>
		/// mod56 is 6762 while mod5 above is 6763; the numbers, not the positions, must stay fixed.
		/// </summary>
		[ProtoMember(6762)]
		public decimal uncontrollable_mod56_amt { get; set; }

		[ProtoMember(6764)]
		public decimal uncontrollable_mod6_amt { get; set; }

		[ProtoMember(6765)]
		public decimal unfmods_ae_de { get; set; }

		[ProtoMember(6766)]
		public decimal unfmods_contract { get; set; }

		[ProtoMember(6767)]
		public decimal unfmods_contract_fc { get; set; }

		[ProtoMember(6768)]
		public decimal unfmods_gov_review { get; set; }

		[ProtoMember(6769)]
		public decimal unfmods_mgt_reserve { get; set; }

		[ProtoMember(6770)]
		public decimal unfmods_sa { get; set; }

		[ProtoMember(6771)]
		public decimal unfmods_supporting_contract { get; set; }

		[ProtoMember(6772)]
		public decimal unfmods_wosa { get; set; }

		[ProtoMember(6773)]
		public decimal unfunded_ae_de { get; set; }

		[ProtoMember(6774)]
		public decimal unfunded_allocated { get; set; }

		[ProtoMember(6775)]
		public decimal unfunded_awo_amt { get; set; }

		[ProtoMember(6776)]
		public decimal unfunded_contingency { get; set; }

		[ProtoMember(6777)]
		public decimal unfunded_contingency_fc { get; set; }

		[ProtoMember(6778)]
		public decimal unfunded_contract { get; set; }

		[ProtoMember(6779)]
		public decimal unfunded_contract_fc { get; set; }

		[ProtoMember(6780)]
		public decimal unfunded_cwe { get; set; }

		[ProtoMember(6781)]
		public decimal unfunded_gov_review { get; set; }

		[ProtoMember(6782)]
		public decimal unfunded_mgt_reserve { get; set; }

		[ProtoMember(6783)]
		public decimal unfunded_sa { get; set; }

		[ProtoMember(6784)]
		public decimal unfunded_supporting_contract { get; set; }

		[ProtoMember(6785)]
		public decimal unfunded_wosa { get; set; }

		/// <summary>
		/// Writes at the stream's current position and leaves it open and unrewound. Because each
		/// message carries its own length prefix, several objects can be written one after another
		/// and read back one at a time.
		/// </summary>
		public void SaveToStream(Stream s)
		{
			// The framing matches ToProtoBufByteArray, so bytes from either method can be read by
			// LoadFromStream.
			ProtoBuf.Serializer.SerializeWithLengthPrefix<PROJ_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merges into this instance rather than replacing it: fields present in the message
		/// overwrite current values, and absent fields keep whatever the object held before, so a
		/// reused instance can retain values from an earlier load.
		/// </summary>
		public void LoadFromStream(Stream s)
		{
			// Reads exactly one length-prefixed message and advances the stream past it, leaving
			// the position at the start of the next record.
			ProtoBuf.Serializer.MergeWithLengthPrefix<PROJ_dto>(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		}
	}
