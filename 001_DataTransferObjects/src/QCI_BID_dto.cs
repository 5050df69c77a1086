/*
 * Holds one bid line as a protobuf-net message using tags 7408 to 7475. Amounts and quantities are
 * Decimal, the three _per members are Int32, include_date is a nullable date, and the rest are
 * strings. The constructor sets each string member to an empty value, while other members keep
 * their type defaults. ToProtoBufByteArray returns the same length-prefixed bytes that
 * SaveToStream writes, and LoadFromStream merges one such record into an existing instance.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract]
	public class QCI_BID_dto : DataTransferObject
	{
		public QCI_BID_dto ()
		{
			// String members start empty so that a record missing those fields still loads them as
			// empty rather than null.
			SetStandardDefaults();
		}
	    void SetStandardDefaults ()
		{

			amt_only_ind = @"";
			award_funding_complete = @"";
			award_pricing_complete = @"";
			base_no = @"";
			bid_ds = @"";
			bid_no = @"";
			bid_unit = @"";
			contract_id = @"";
			current_obli_variance = @"";
			dredge_class = @"";
			dredge_subclass = @"";
			fa_wi_code = @"";
			fund_acct_no = @"";
			fund_method = @"";
			fundable = @"";
			include_current = @"";
			line_item = @"";
			mod_no = @"";
			obli_ds = @"";
			parent_clin = @"";
			prac_no = @"";
			priced = @"";
			processed = @"";
			qcstatus = @"";
			single_funded = @"";
			sps_awd_fsc = @"";
			sps_awd_naics = @"";
			sps_awd_prog = @"";
			sps_awd_wsc = @"";
			sps_pr_line_no = @"";
			sps_pr_no = @"";
			sps_sendto = @"";
			uri_no = @"";
		}
	    public override byte[] ToProtoBufByteArray()
	    {
	        using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
	        {
	            // Frames the body with a varint byte count; for example, 100 bytes take one prefix
	            // byte and 300 bytes take the two bytes 0xAC 0x02.
	            Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
	            // The bytes are copied out before the using block disposes the stream taken from
	            // MemoryStreamProvider.
	            return ms.ToArray();
	        }
	    }
		
		[ProtoMember(7409)]
		public Decimal act_tot { get; set; }
		
		/// <summary>
		/// Tag 7408 is lower than act_tot's 7409 although declared second; protobuf-net writes
		/// fields in tag order, so only the numbers, not the declaration order, must stay fixed.
		/// </summary>
		[ProtoMember(7408)]
		public Decimal activity_variance { get; set; }
		
		[ProtoMember(7410)]
		public Decimal allow_amt { get; set; }
		
		[ProtoMember(7411)]
		public Int32 allow_per { get; set; }
		
		[ProtoMember(7412)]
		public Decimal allow_period_amt { get; set; }
		
		[ProtoMember(7413)]
		public Decimal allow_qty { get; set; }
		
		[ProtoMember(7414)]
		public string amt_only_ind { get; set; }
		
		[ProtoMember(7415)]
		public Decimal award_clin_tot { get; set; }
		
		[ProtoMember(7416)]
		public string award_funding_complete { get; set; }
		
		[ProtoMember(7417)]
		public string award_pricing_complete { get; set; }
		
		[ProtoMember(7418)]
		public string base_no { get; set; }
		
		[ProtoMember(7419)]
		public string bid_ds { get; set; }
		
		[ProtoMember(7420)]
		public string bid_no { get; set; }
		
		[ProtoMember(7421)]
		public string bid_unit { get; set; }
		
		[ProtoMember(7422)]
		public Decimal change_amt { get; set; }
		
		[ProtoMember(7423)]
		public Decimal change_qty { get; set; }
		
		[ProtoMember(7424)]
		public string contract_id { get; set; }
		
		[ProtoMember(7425)]
		public Decimal current_amt { get; set; }
		
		[ProtoMember(7426)]
		public Decimal current_obli { get; set; }
		
		/// <summary>
		/// Unlike obli_variance and ma_obli_variance, this is a string and defaults to empty rather
		/// than 0.
		/// </summary>
		[ProtoMember(7427)]
		public string current_obli_variance { get; set; }
		
		[ProtoMember(7428)]
		public Decimal current_qty { get; set; }
		
		[ProtoMember(7429)]
		public string dredge_class { get; set; }
		
		[ProtoMember(7430)]
		public string dredge_subclass { get; set; }
		
		[ProtoMember(7431)]
		public string fa_wi_code { get; set; }
		
		[ProtoMember(7433)]
		public string fund_acct_no { get; set; }
		
		[ProtoMember(7434)]
		public string fund_method { get; set; }
		
		/// <summary>
		/// Tag 7432 sits between fa_wi_code and fund_acct_no, out of declaration order.
		/// </summary>
		[ProtoMember(7432)]
		public string fundable { get; set; }
		
		[ProtoMember(7435)]
		public string include_current { get; set; }
		
		[ProtoMember(7436)]
		public DateTime? include_date { get; set; }
		
		[ProtoMember(7437)]
		public string line_item { get; set; }
		
		[ProtoMember(7438)]
		public Decimal ma_amt { get; set; }
		
		[ProtoMember(7439)]
		public Decimal ma_obli { get; set; }
		
		[ProtoMember(7440)]
		public Decimal ma_obli_variance { get; set; }
		
		[ProtoMember(7441)]
		public string mod_no { get; set; }
		
		[ProtoMember(7442)]
		public Decimal obli_alloc { get; set; }
		
		[ProtoMember(7443)]
		public Decimal obli_amt { get; set; }
		
		[ProtoMember(7444)]
		public string obli_ds { get; set; }
		
		[ProtoMember(7445)]
		public Decimal obli_variance { get; set; }
		
		[ProtoMember(7446)]
		public Decimal original_amt { get; set; }
		
		[ProtoMember(7447)]
		public Decimal original_qty { get; set; }
		
		[ProtoMember(7448)]
		public string parent_clin { get; set; }
		
		[ProtoMember(7449)]
		public Decimal period_amt { get; set; }
		
		/// <summary>
		/// A Decimal, while sps_pr_line_no is a string, so the two line numbers default to 0 and
		/// empty respectively.
		/// </summary>
		[ProtoMember(7450)]
		public Decimal prac_line_no { get; set; }
		
		[ProtoMember(7451)]
		public string prac_no { get; set; }
		
		[ProtoMember(7452)]
		public Decimal pre_amt { get; set; }
		
		[ProtoMember(7453)]
		public Int32 pre_per { get; set; }
		
		[ProtoMember(7454)]
		public Decimal pre_qty { get; set; }
		
		[ProtoMember(7455)]
		public string priced { get; set; }
		
		[ProtoMember(7456)]
		public string processed { get; set; }
		
		/// <summary>
		/// Tags 7457, 7458 and 7460 are not used by this class.
		/// </summary>
		[ProtoMember(7459)]
		public string qcstatus { get; set; }
		
		[ProtoMember(7461)]
		public Decimal req_amt { get; set; }
		
		/// <summary>
		/// allow_per, pre_per and req_per are plain Int32, so a loaded 0 cannot be told apart from
		/// an unset value.
		/// </summary>
		[ProtoMember(7462)]
		public Int32 req_per { get; set; }
		
		[ProtoMember(7463)]
		public Decimal req_qty { get; set; }
		
		[ProtoMember(7464)]
		public string single_funded { get; set; }
		
		[ProtoMember(7465)]
		public Decimal sps_award_funding { get; set; }
		
		[ProtoMember(7466)]
		public string sps_awd_fsc { get; set; }
		
		[ProtoMember(7467)]
		public string sps_awd_naics { get; set; }
		
		[ProtoMember(7468)]
		public string sps_awd_prog { get; set; }
		
		[ProtoMember(7469)]
		public string sps_awd_wsc { get; set; }
		
		[ProtoMember(7470)]
		public string sps_pr_line_no { get; set; }
		
		[ProtoMember(7471)]
		public string sps_pr_no { get; set; }
		
		[ProtoMember(7472)]
		public string sps_sendto { get; set; }
		
		[ProtoMember(7473)]
		public Decimal total_qty { get; set; }
		
		[ProtoMember(7474)]
		public Decimal unit_price { get; set; }
		
		[ProtoMember(7475)]
		public string uri_no { get; set; }
		
			public void SaveToStream (System.IO.Stream s)
			{
			  // Each call appends one record with its own length prefix, letting a stream hold
			  // several bids back to back.
			  Serializer.SerializeWithLengthPrefix<QCI_BID_dto> (s, this, PrefixStyle.Base128);
			}

			public void LoadFromStream (System.IO.Stream s)
			{
			  // Consumes just the next record and overwrites only the members it carries, so
			  // values already on this instance survive for any member the record lacks.
			  Serializer.MergeWithLengthPrefix<QCI_BID_dto> (s, this, PrefixStyle.Base128);
			}

	}//end QCI_BID_dto

}//end namespace DataTransferObjects
