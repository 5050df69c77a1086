/*
 * Holds one record of more than a hundred values, mostly decimal amounts grouped by name prefix,
 * as a protobuf-net contract written and read with a Base128 varint length prefix. The constructor
 * sets every string to empty, while the decimals start at 0m, the three nullable dates at null,
 * and rec_guid stays unassigned. ToProtoBufByteArray returns the same bytes that SaveToStream
 * writes, and LoadFromStream merges one such record into an existing instance. Nothing in the
 * class computes an amount or checks one amount against another, so each value holds exactly what
 * was last set or read.
 */
using System;
using System.IO;
using System.Linq;

using SOLRITRA.SimpleLib;

using ProtoBuf;

namespace DataTransferObjects
{
    [ProtoContract()]
	public class CWE_dto : DataTransferObject
	{
		public CWE_dto()
		{
            SetStandardDefaults();
			
		}
		
		
		/// <summary>
		/// Assigns all 21 String members and no others. A newly built instance therefore has no
		/// null strings, but a string can still become null if a caller sets it so afterwards.
		/// </summary>
		private void SetStandardDefaults()
		{
			appro_no  = "";
			approp_class_code  = "";
			basic_appro  = "";
			basic_src_appro  = "";
			budget_local_code  = "";
			contract_id  = "";
			dept_code  = "";
			description  = "";
			download_time  = "";
			far_order_no  = "";
			fiscal_year  = "";
			fund_reg_no  = "";
			fund_type_code  = "";
			limit_name  = "";
			limitation  = "";
			long_appro_no  = "";
			program_year  = "";
			src_appro_no  = "";
			src_dept_code  = "";
			src_symbol  = "";
			symbol  = "";
			
            
		}
        	/// <summary>
        	/// Gives a standalone byte copy of the same prefixed record that SaveToStream writes.
        	/// The array can later be wrapped in a MemoryStream and passed to LoadFromStream.
        	/// </summary>
        	public override Byte[] ToProtoBufByteArray()
		{
			byte[] retVal;

			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				Serializer.SerializeWithLengthPrefix<CWE_dto>(ms, this, PrefixStyle.Base128);
				// ToArray copies the full buffer whatever the Position is, and the copy is made
				// before the using block disposes the stream.
				retVal = ms.ToArray();
			}

			return retVal;
		}






		/// <summary>
		/// This is one of three DateTime? members, along with rate_begin_date and rate_end_date. It
		/// stays null until assigned, because SetStandardDefaults does not touch it.
		/// </summary>
		[ProtoMember(2603)]
        public DateTime? adjust_exp_date
       {
            get; set;
       
        }


		/// <summary>
		/// Tag 2605 is declared before 2604. The wire carries tag numbers, not declaration order,
		/// so reordering members leaves the bytes unchanged. Renumbering a tag, however, means data
		/// written under the old number no longer reaches this member.
		/// </summary>
		[ProtoMember(2605)]
        public String appro_no
       {
            get; set;
       
        }


		[ProtoMember(2604)]
        public String approp_class_code
       {
            get; set;
       
        }


		/// <summary>
		/// Decimal members are not set in SetStandardDefaults, so each one starts at 0m.
		/// </summary>
		[ProtoMember(2606)]
        public Decimal authorized_amt
       {
            get; set;
       
        }


		[ProtoMember(2607)]
        public Decimal available_for_contract
       {
            get; set;
       
        }


		[ProtoMember(2608)]
        public Decimal available_for_contract_fc
       {
            get; set;
       
        }


		/// <summary>
		/// The award_ members use the sixteen consecutive tags 2609 to 2624.
		/// </summary>
		[ProtoMember(2609)]
        public Decimal award_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2610)]
        public Decimal award_allocated
       {
            get; set;
       
        }


		[ProtoMember(2611)]
        public Decimal award_authorized_amt
       {
            get; set;
       
        }


		[ProtoMember(2612)]
        public Decimal award_contingency
       {
            get; set;
       
        }


		/// <summary>
		/// Each _fc member has its own tag beside the member with the same stem. No code here
		/// derives one from the other or applies current_exchange_rate to either.
		/// </summary>
		[ProtoMember(2613)]
        public Decimal award_contingency_fc
       {
            get; set;
       
        }


		[ProtoMember(2614)]
        public Decimal award_contract
       {
            get; set;
       
        }


		[ProtoMember(2615)]
        public Decimal award_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2616)]
        public Decimal award_cwe
       {
            get; set;
       
        }


		[ProtoMember(2617)]
        public Decimal award_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2618)]
        public Decimal award_mgt_reserve
       {
            get; set;
       
        }


		/// <summary>
		/// The option4, option5 and option6 amounts form a three-member sequence, as do the
		/// mod4/5/6 families on tags 2632-2634, 2672-2674 and 2706-2708.
		/// </summary>
		[ProtoMember(2619)]
        public Decimal award_option4_amt
       {
            get; set;
       
        }


		[ProtoMember(2620)]
        public Decimal award_option5_amt
       {
            get; set;
       
        }


		[ProtoMember(2621)]
        public Decimal award_option6_amt
       {
            get; set;
       
        }


		[ProtoMember(2622)]
        public Decimal award_sa
       {
            get; set;
       
        }


		[ProtoMember(2623)]
        public Decimal award_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2624)]
        public Decimal award_wosa
       {
            get; set;
       
        }


		[ProtoMember(2625)]
        public String basic_appro
       {
            get; set;
       
        }


		[ProtoMember(2626)]
        public String basic_src_appro
       {
            get; set;
       
        }


		[ProtoMember(2627)]
        public String budget_local_code
       {
            get; set;
       
        }


		/// <summary>
		/// This member is a Decimal, unlike the identifier-style strings, so it defaults to 0m
		/// rather than an empty string.
		/// </summary>
		[ProtoMember(2628)]
        public Decimal budget_rate_id
       {
            get; set;
       
        }


		/// <summary>
		/// contract_id also appears in CWE_MOD_FA_dto with tag 2731 and in CWE_MOD_LOG_dto with tag
		/// 2741. Each class reads only its own tag, so the three records cannot be decoded as one
		/// another.
		/// </summary>
		[ProtoMember(2629)]
        public String contract_id
       {
            get; set;
       
        }


		[ProtoMember(2630)]
        public Decimal contract_pracs
       {
            get; set;
       
        }


		[ProtoMember(2631)]
        public Decimal contract_pracs_fc
       {
            get; set;
       
        }


		[ProtoMember(2632)]
        public Decimal controllable_mod4_amt
       {
            get; set;
       
        }


		[ProtoMember(2633)]
        public Decimal controllable_mod5_amt
       {
            get; set;
       
        }


		[ProtoMember(2634)]
        public Decimal controllable_mod6_amt
       {
            get; set;
       
        }


		/// <summary>
		/// The current_ members use the twelve tags 2635 to 2646, including current_exchange_rate.
		/// </summary>
		[ProtoMember(2635)]
        public Decimal current_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2636)]
        public Decimal current_allocated
       {
            get; set;
       
        }


		[ProtoMember(2637)]
        public Decimal current_contingency
       {
            get; set;
       
        }


		[ProtoMember(2638)]
        public Decimal current_contingency_fc
       {
            get; set;
       
        }


		[ProtoMember(2639)]
        public Decimal current_contract
       {
            get; set;
       
        }


		[ProtoMember(2640)]
        public Decimal current_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2641)]
        public Decimal current_cwe
       {
            get; set;
       
        }


		/// <summary>
		/// This rate is stored as given. No member of this class multiplies or divides by it.
		/// </summary>
		[ProtoMember(2642)]
        public Decimal current_exchange_rate
       {
            get; set;
       
        }


		[ProtoMember(2643)]
        public Decimal current_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2644)]
        public Decimal current_sa
       {
            get; set;
       
        }


		[ProtoMember(2645)]
        public Decimal current_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2646)]
        public Decimal current_wosa
       {
            get; set;
       
        }


		[ProtoMember(2647)]
        public String dept_code
       {
            get; set;
       
        }


		[ProtoMember(2648)]
        public String description
       {
            get; set;
       
        }


		/// <summary>
		/// The value is kept as text, not as a DateTime, so it starts as an empty string and is
		/// never parsed here.
		/// </summary>
		[ProtoMember(2649)]
        public String download_time
       {
            get; set;
       
        }


		/// <summary>
		/// The est_ members use the eleven tags 2650 to 2660.
		/// </summary>
		[ProtoMember(2650)]
        public Decimal est_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2651)]
        public Decimal est_allocated
       {
            get; set;
       
        }


		[ProtoMember(2652)]
        public Decimal est_contingency
       {
            get; set;
       
        }


		[ProtoMember(2653)]
        public Decimal est_contingency_fc
       {
            get; set;
       
        }


		[ProtoMember(2654)]
        public Decimal est_contract
       {
            get; set;
       
        }


		[ProtoMember(2655)]
        public Decimal est_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2656)]
        public Decimal est_cwe
       {
            get; set;
       
        }


		[ProtoMember(2657)]
        public Decimal est_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2658)]
        public Decimal est_sa
       {
            get; set;
       
        }


		[ProtoMember(2659)]
        public Decimal est_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2660)]
        public Decimal est_wosa
       {
            get; set;
       
        }


		[ProtoMember(2661)]
        public String far_order_no
       {
            get; set;
       
        }


		[ProtoMember(2662)]
        public String fiscal_year
       {
            get; set;
       
        }


		[ProtoMember(2663)]
        public Decimal flux_todate
       {
            get; set;
       
        }


		[ProtoMember(2664)]
        public String fund_reg_no
       {
            get; set;
       
        }


		[ProtoMember(2665)]
        public String fund_type_code
       {
            get; set;
       
        }


		/// <summary>
		/// Three decimals on tags 2666 to 2668, each stored on its own with no link to the
		/// mod4_amt, mod5_amt or mod6_amt members.
		/// </summary>
		[ProtoMember(2666)]
        public Decimal gmod456_amt
       {
            get; set;
       
        }


		[ProtoMember(2667)]
        public Decimal gmod56_amt
       {
            get; set;
       
        }


		[ProtoMember(2668)]
        public Decimal gmod6_amt
       {
            get; set;
       
        }


		/// <summary>
		/// Tag 2670 is declared before 2669 (limitation). As with 2604 and 2605, only the numbers
		/// matter on the wire.
		/// </summary>
		[ProtoMember(2670)]
        public String limit_name
       {
            get; set;
       
        }


		[ProtoMember(2669)]
        public String limitation
       {
            get; set;
       
        }


		[ProtoMember(2671)]
        public String long_appro_no
       {
            get; set;
       
        }


		[ProtoMember(2672)]
        public Decimal mod4_amt
       {
            get; set;
       
        }


		[ProtoMember(2673)]
        public Decimal mod5_amt
       {
            get; set;
       
        }


		[ProtoMember(2674)]
        public Decimal mod6_amt
       {
            get; set;
       
        }


		/// <summary>
		/// The mods_ members use the eight tags 2675 to 2682.
		/// </summary>
		[ProtoMember(2675)]
        public Decimal mods_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2676)]
        public Decimal mods_contract
       {
            get; set;
       
        }


		[ProtoMember(2677)]
        public Decimal mods_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2678)]
        public Decimal mods_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2679)]
        public Decimal mods_mgt_reserve
       {
            get; set;
       
        }


		[ProtoMember(2680)]
        public Decimal mods_sa
       {
            get; set;
       
        }


		[ProtoMember(2681)]
        public Decimal mods_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2682)]
        public Decimal mods_wosa
       {
            get; set;
       
        }


		[ProtoMember(2683)]
        public Decimal other_pracs
       {
            get; set;
       
        }


		[ProtoMember(2684)]
        public Decimal other_pracs_fc
       {
            get; set;
       
        }


		/// <summary>
		/// Tag 2693 is declared ahead of the pendmods_ group, whose members use the eight tags 2685
		/// to 2692.
		/// </summary>
		[ProtoMember(2693)]
        public Decimal pend_withdraw_amt
       {
            get; set;
       
        }


		[ProtoMember(2685)]
        public Decimal pendmods_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2686)]
        public Decimal pendmods_contract
       {
            get; set;
       
        }


		[ProtoMember(2687)]
        public Decimal pendmods_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2688)]
        public Decimal pendmods_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2689)]
        public Decimal pendmods_mgt_reserve
       {
            get; set;
       
        }


		[ProtoMember(2690)]
        public Decimal pendmods_sa
       {
            get; set;
       
        }


		[ProtoMember(2691)]
        public Decimal pendmods_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2692)]
        public Decimal pendmods_wosa
       {
            get; set;
       
        }


		[ProtoMember(2694)]
        public String program_year
       {
            get; set;
       
        }


		/// <summary>
		/// The begin and end dates are separate nullable fields. Either can be null without the
		/// other, and their order is not compared here.
		/// </summary>
		[ProtoMember(2695)]
        public DateTime? rate_begin_date
       {
            get; set;
       
        }


		[ProtoMember(2696)]
        public DateTime? rate_end_date
       {
            get; set;
       
        }


		/// <summary>
		/// This overrides the base class member, and SetStandardDefaults does not assign it. It
		/// stays null until a caller or LoadFromStream supplies bytes.
		/// </summary>
		[ProtoMember(2697)]
        public override Byte[] rec_guid
       {
            get; set;
       
        }


		/// <summary>
		/// regstr_amt, regstr_dist and regstr_undist are independent decimals, and no sum between
		/// them is enforced.
		/// </summary>
		[ProtoMember(2698)]
        public Decimal regstr_amt
       {
            get; set;
       
        }


		[ProtoMember(2699)]
        public Decimal regstr_dist
       {
            get; set;
       
        }


		[ProtoMember(2700)]
        public Decimal regstr_undist
       {
            get; set;
       
        }


		[ProtoMember(2701)]
        public String src_appro_no
       {
            get; set;
       
        }


		[ProtoMember(2702)]
        public String src_dept_code
       {
            get; set;
       
        }


		[ProtoMember(2703)]
        public String src_symbol
       {
            get; set;
       
        }


		[ProtoMember(2704)]
        public String symbol
       {
            get; set;
       
        }




		/// <summary>
		/// No member uses tag 2705, so the tags go from 2704 straight to 2706.
		/// </summary>
		[ProtoMember(2706)]
        public Decimal uncontrollable_mod4_amt
       {
            get; set;
       
        }


		[ProtoMember(2707)]
        public Decimal uncontrollable_mod5_amt
       {
            get; set;
       
        }


		[ProtoMember(2708)]
        public Decimal uncontrollable_mod6_amt
       {
            get; set;
       
        }


		/// <summary>
		/// The unfmods_ members use the eight tags 2709 to 2716.
		/// </summary>
		[ProtoMember(2709)]
        public Decimal unfmods_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2710)]
        public Decimal unfmods_contract
       {
            get; set;
       
        }


		[ProtoMember(2711)]
        public Decimal unfmods_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2712)]
        public Decimal unfmods_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2713)]
        public Decimal unfmods_mgt_reserve
       {
            get; set;
       
        }


		[ProtoMember(2714)]
        public Decimal unfmods_sa
       {
            get; set;
       
        }


		[ProtoMember(2715)]
        public Decimal unfmods_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2716)]
        public Decimal unfmods_wosa
       {
            get; set;
       
        }


		/// <summary>
		/// The unfunded_ members use the twelve tags 2717 to 2728, the highest tag in this class.
		/// </summary>
		[ProtoMember(2717)]
        public Decimal unfunded_ae_de
       {
            get; set;
       
        }


		[ProtoMember(2718)]
        public Decimal unfunded_allocated
       {
            get; set;
       
        }


		[ProtoMember(2719)]
        public Decimal unfunded_contingency
       {
            get; set;
       
        }


		[ProtoMember(2720)]
        public Decimal unfunded_contingency_fc
       {
            get; set;
       
        }


		[ProtoMember(2721)]
        public Decimal unfunded_contract
       {
            get; set;
       
        }


		[ProtoMember(2722)]
        public Decimal unfunded_contract_fc
       {
            get; set;
       
        }


		[ProtoMember(2723)]
        public Decimal unfunded_cwe
       {
            get; set;
       
        }


		[ProtoMember(2724)]
        public Decimal unfunded_gov_review
       {
            get; set;
       
        }


		[ProtoMember(2725)]
        public Decimal unfunded_mgt_reserve
       {
            get; set;
       
        }


		[ProtoMember(2726)]
        public Decimal unfunded_sa
       {
            get; set;
       
        }


		[ProtoMember(2727)]
        public Decimal unfunded_supporting_contract
       {
            get; set;
       
        }


		[ProtoMember(2728)]
        public Decimal unfunded_wosa
       {
            get; set;
       
        }
        public void SaveToStream(System.IO.Stream s)
        {
            // Each call appends one record with its own varint length at the current position.
            // Records can be stacked on one stream and read back in order.
            Serializer.SerializeWithLengthPrefix<CWE_dto>(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(System.IO.Stream s)
        {
            // Merge reads one prefixed record and overwrites only the fields it contains. A reused
            // instance keeps earlier values for fields the record lacks, and the stream is left
            // just past that record.
            Serializer.MergeWithLengthPrefix<CWE_dto>(s, this, PrefixStyle.Base128);
        }

	}
}
