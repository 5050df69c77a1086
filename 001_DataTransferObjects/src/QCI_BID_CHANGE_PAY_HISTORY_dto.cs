/*
 * Holds one bid-change pay-history record as a protobuf-net message. Most of its members are
 * Decimal amounts, quantities and totals, plus string identifiers and flags, one nullable date and
 * one integer. The constructor gives every string member an empty value, leaving the Decimal and
 * Int32 members at zero and include_date null. ToProtoBufByteArray and SaveToStream both produce a
 * varint length prefix followed by the message. LoadFromStream reads one message in that framing
 * and merges it into the instance it is called on.
 */
using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;

namespace DataTransferObjects
{
	[ProtoContract]
	public class QCI_BID_CHANGE_PAY_HISTORY_dto : DataTransferObject
	{
		public QCI_BID_CHANGE_PAY_HISTORY_dto ()
		{
			// Because this runs before any merge, a loaded message with no value for a string
			// member leaves that member empty rather than null.
			SetStandardDefaults();
		}
	    void SetStandardDefaults ()
		{

			bid_no = @"";
			change_no = @"";
			change_type = @"";
			contract_id = @"";
			fund_acct_no = @"";
			include_current = @"";
			mod_no = @"";
			obli_funding_complete = @"";
			parent_clin = @"";
			pc_no = @"";
			processed = @"";
			qcstatus = @"";
		}
	    public override byte[] ToProtoBufByteArray()
	    {
	        using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
	        {
	            // The prefix grows with the body: a message under 128 bytes takes one prefix byte,
	            // and a 300-byte message takes two.
	            Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
	            return ms.ToArray();
	        }
	    }
		
		/// <summary>
		/// Decimal members go through protobuf-net's own decimal encoding rather than a standard
		/// protobuf scalar.
		/// </summary>
		[ProtoMember(7476)]
		public Decimal amount { get; set; }
		
		[ProtoMember(7477)]
		public string bid_no { get; set; }
		
		[ProtoMember(7478)]
		public string change_no { get; set; }
		
		[ProtoMember(7479)]
		public string change_type { get; set; }
		
		[ProtoMember(7480)]
		public string contract_id { get; set; }
		
		[ProtoMember(7481)]
		public string fund_acct_no { get; set; }
		
		[ProtoMember(7482)]
		public string include_current { get; set; }
		
		[ProtoMember(7483)]
		public DateTime? include_date { get; set; }
		
		/// <summary>
		/// A plain Int32, so a stored zero and an unset value look the same after loading.
		/// </summary>
		[ProtoMember(7484)]
		public Int32 inv_no { get; set; }
		
		[ProtoMember(7485)]
		public Decimal mod_clin_tot { get; set; }
		
		[ProtoMember(7486)]
		public string mod_no { get; set; }
		
		[ProtoMember(7487)]
		public Decimal obli_amount { get; set; }
		
		[ProtoMember(7488)]
		public string obli_funding_complete { get; set; }
		
		[ProtoMember(7489)]
		public Decimal obli_tot { get; set; }
		
		[ProtoMember(7490)]
		public Decimal obli_variance { get; set; }
		
		[ProtoMember(7491)]
		public string parent_clin { get; set; }
		
		[ProtoMember(7492)]
		public string pc_no { get; set; }
		
		[ProtoMember(7493)]
		public Decimal prac_tot { get; set; }
		
		[ProtoMember(7494)]
		public Decimal prac_variance { get; set; }
		
		[ProtoMember(7495)]
		public Decimal prev_amt { get; set; }
		
		[ProtoMember(7496)]
		public Decimal prev_tot { get; set; }
		
		[ProtoMember(7497)]
		public string processed { get; set; }
		
		/// <summary>
		/// Tags 7498 to 7500 and 7502 are not used by this class.
		/// </summary>
		[ProtoMember(7501)]
		public string qcstatus { get; set; }
		
		[ProtoMember(7503)]
		public Decimal qty { get; set; }
		
		[ProtoMember(7504)]
		public Decimal unit_price { get; set; }
		
			public void SaveToStream (System.IO.Stream s)
			{
			  // Writes exactly the bytes ToProtoBufByteArray returns, but appends them to the
			  // caller's stream at its current position.
			  Serializer.SerializeWithLengthPrefix<QCI_BID_CHANGE_PAY_HISTORY_dto> (s, this, PrefixStyle.Base128);
			}

			public void LoadFromStream (System.IO.Stream s)
			{
			  // Reads only the next length-prefixed record; members missing from it keep whatever
			  // this instance held before the call.
			  Serializer.MergeWithLengthPrefix<QCI_BID_CHANGE_PAY_HISTORY_dto> (s, this, PrefixStyle.Base128);
			}

	}//end QCI_BID_CHANGE_PAY_HISTORY_dto

}//end namespace DataTransferObjects
