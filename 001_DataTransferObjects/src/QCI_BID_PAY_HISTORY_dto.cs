/*
 * Holds one bid pay-history record as a protobuf-net message using tags 7505 to 7574. Its members
 * match QCI_BID_dto plus inv_no, but under different tag numbers, so bytes written by one class do
 * not fill the matching members of the other. The constructor sets each string member to an empty
 * value, leaving Decimal and Int32 members at zero and include_date null. ToProtoBufByteArray and
 * SaveToStream emit identical length-prefixed bytes, and LoadFromStream merges one such message
 * back in.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract]
	public class QCI_BID_PAY_HISTORY_dto : DataTransferObject
	{
		public QCI_BID_PAY_HISTORY_dto ()
		{
			// Runs before any load, so a merged message that carries no value for a string member
			// leaves it empty instead of null.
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
	            // The varint prefix before the body is one byte for messages under 128 bytes; a
	            // 300-byte body gets the two bytes 0xAC 0x02.
	            Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
	            // The copy is taken inside the using block, before the provider's stream is
	            // disposed.
	            return ms.ToArray();
	        }
	    }
		
		[ProtoMember(7506)]
		public Decimal act_tot { get; set; }
		
		/// <summary>
		/// Declared after act_tot but tagged one lower; fields are matched by tag, not by
		/// declaration, so moving declarations is harmless while renumbering breaks loading of
		/// stored bytes.
		/// </summary>
		[ProtoMember(7505)]
		public Decimal activity_variance { get; set; }
		
		[ProtoMember(7507)]
		public Decimal allow_amt { get; set; }
		
		[ProtoMember(7508)]
		public Int32 allow_per { get; set; }
		
		[ProtoMember(7509)]
		public Decimal allow_period_amt { get; set; }
		
		[ProtoMember(7510)]
		public Decimal allow_qty { get; set; }
		
		[ProtoMember(7511)]
		public string amt_only_ind { get; set; }
		
		[ProtoMember(7512)]
		public Decimal award_clin_tot { get; set; }
		
		[ProtoMember(7513)]
		public string award_funding_complete { get; set; }
		
		[ProtoMember(7514)]
		public string award_pricing_complete { get; set; }
		
		[ProtoMember(7515)]
		public string base_no { get; set; }
		
		[ProtoMember(7516)]
		public string bid_ds { get; set; }
		
		[ProtoMember(7517)]
		public string bid_no { get; set; }
		
		[ProtoMember(7518)]
		public string bid_unit { get; set; }
		
		[ProtoMember(7519)]
		public Decimal change_amt { get; set; }
		
		[ProtoMember(7520)]
		public Decimal change_qty { get; set; }
		
		[ProtoMember(7521)]
		public string contract_id { get; set; }
		
		[ProtoMember(7522)]
		public Decimal current_amt { get; set; }
		
		[ProtoMember(7523)]
		public Decimal current_obli { get; set; }
		
		/// <summary>
		/// A string, unlike the Decimal obli_variance and ma_obli_variance, so it starts empty
		/// rather than at 0.
		/// </summary>
		[ProtoMember(7524)]
		public string current_obli_variance { get; set; }
		
		[ProtoMember(7525)]
		public Decimal current_qty { get; set; }
		
		[ProtoMember(7526)]
		public string dredge_class { get; set; }
		
		[ProtoMember(7527)]
		public string dredge_subclass { get; set; }
		
		[ProtoMember(7528)]
		public string fa_wi_code { get; set; }
		
		[ProtoMember(7530)]
		public string fund_acct_no { get; set; }
		
		[ProtoMember(7531)]
		public string fund_method { get; set; }
		
		/// <summary>
		/// Tag 7529 falls between fa_wi_code and fund_acct_no even though this member is declared
		/// after both.
		/// </summary>
		[ProtoMember(7529)]
		public string fundable { get; set; }
		
		[ProtoMember(7532)]
		public string include_current { get; set; }
		
		[ProtoMember(7533)]
		public DateTime? include_date { get; set; }
		
		/// <summary>
		/// This member has no counterpart in QCI_BID_dto; as a plain Int32, 0 stands for both unset
		/// and a stored zero.
		/// </summary>
		[ProtoMember(7534)]
		public Int32 inv_no { get; set; }
		
		[ProtoMember(7535)]
		public string line_item { get; set; }
		
		[ProtoMember(7536)]
		public Decimal ma_amt { get; set; }
		
		[ProtoMember(7537)]
		public Decimal ma_obli { get; set; }
		
		[ProtoMember(7538)]
		public Decimal ma_obli_variance { get; set; }
		
		[ProtoMember(7539)]
		public string mod_no { get; set; }
		
		[ProtoMember(7540)]
		public Decimal obli_alloc { get; set; }
		
		[ProtoMember(7541)]
		public Decimal obli_amt { get; set; }
		
		[ProtoMember(7542)]
		public string obli_ds { get; set; }
		
		[ProtoMember(7543)]
		public Decimal obli_variance { get; set; }
		
		[ProtoMember(7544)]
		public Decimal original_amt { get; set; }
		
		[ProtoMember(7545)]
		public Decimal original_qty { get; set; }
		
		[ProtoMember(7546)]
		public string parent_clin { get; set; }
		
		[ProtoMember(7547)]
		public Decimal period_amt { get; set; }
		
		[ProtoMember(7548)]
		public Decimal prac_line_no { get; set; }
		
		[ProtoMember(7549)]
		public string prac_no { get; set; }
		
		[ProtoMember(7550)]
		public Decimal pre_amt { get; set; }
		
		[ProtoMember(7551)]
		public Int32 pre_per { get; set; }
		
		[ProtoMember(7552)]
		public Decimal pre_qty { get; set; }
		
		[ProtoMember(7553)]
		public string priced { get; set; }
		
		[ProtoMember(7554)]
		public string processed { get; set; }
		
		/// <summary>
		/// Tags 7555 to 7557 and 7559 are not used by this class.
		/// </summary>
		[ProtoMember(7558)]
		public string qcstatus { get; set; }
		
		[ProtoMember(7560)]
		public Decimal req_amt { get; set; }
		
		[ProtoMember(7561)]
		public Int32 req_per { get; set; }
		
		[ProtoMember(7562)]
		public Decimal req_qty { get; set; }
		
		[ProtoMember(7563)]
		public string single_funded { get; set; }
		
		[ProtoMember(7564)]
		public Decimal sps_award_funding { get; set; }
		
		[ProtoMember(7565)]
		public string sps_awd_fsc { get; set; }
		
		[ProtoMember(7566)]
		public string sps_awd_naics { get; set; }
		
		[ProtoMember(7567)]
		public string sps_awd_prog { get; set; }
		
		[ProtoMember(7568)]
		public string sps_awd_wsc { get; set; }
		
		[ProtoMember(7569)]
		public string sps_pr_line_no { get; set; }
		
		[ProtoMember(7570)]
		public string sps_pr_no { get; set; }
		
		[ProtoMember(7571)]
		public string sps_sendto { get; set; }
		
		[ProtoMember(7572)]
		public Decimal total_qty { get; set; }
		
		[ProtoMember(7573)]
		public Decimal unit_price { get; set; }
		
		[ProtoMember(7574)]
		public string uri_no { get; set; }
		
			/// <summary>
			/// Appends one self-delimited record, so many records can be written in sequence and
			/// read back one LoadFromStream call at a time.
			/// </summary>
			public void SaveToStream (System.IO.Stream s)
			{
			  Serializer.SerializeWithLengthPrefix<QCI_BID_PAY_HISTORY_dto> (s, this, PrefixStyle.Base128);
			}

			public void LoadFromStream (System.IO.Stream s)
			{
			  // Takes only the next length-prefixed record and merges it onto this instance;
			  // reusing an instance without resetting it carries values over from the previous
			  // record.
			  Serializer.MergeWithLengthPrefix<QCI_BID_PAY_HISTORY_dto> (s, this, PrefixStyle.Base128);
			}

	}//end QCI_BID_PAY_HISTORY_dto

}//end namespace DataTransferObjects
