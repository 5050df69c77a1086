/*
 * Defines a protobuf-net message for an obligation line item, made mostly of decimal amounts plus
 * string codes and byte-array references. The constructor runs SetStandardDefaults, so strings
 * start as "" while numbers start at 0 and byte arrays at null. Objects leave the class in three
 * ways: ToProtoBufByteArray returns one length-prefixed message as an array, SaveToStream appends
 * the same framing to a caller's stream, and LoadFromStream reads one such frame back into an
 * existing instance. Because every message carries its own length, many line items can sit one
 * after another in a single stream.
 */
using System;
using System.Runtime.InteropServices;
using ProtoBuf;
using System.IO;
using SOLRITRA.SimpleLib   ;



namespace DataTransferObjects
{
		[ProtoContract]
		public class OBLI_LI_dto : DataTransferObject
		{
    	public OBLI_LI_dto()
    	: base()
	    {
		    SetStandardDefaults();

      }

      /// <summary>
      /// Only string members are listed here. Each of the seventeen string properties gets "". A
      /// string later set to null is not written by protobuf-net, so a reader that starts from this
      /// constructor sees "" for it again.
      /// </summary>
      private void SetStandardDefaults()
      {
        this.contract_delivery = "";
        this.contract_id = "";
        this.contract_sa = "";
        this.delivery = "";
        this.download_time = "";
        this.ds = "";
        this.flux_account = "";
        this.fund_acct_no = "";
        this.funding_strip = "";
        this.line_item = "";
        this.obli_no = "";
        this.pr_item_desc = "";
        this.prac_no = "";
        this.refund_ind = "";
        this.unit_type = "";
        this.uom_us_code = "";
        this.wi_code = "";


      }
   
      

      /// <summary>
      /// Writes this object with a varint length prefix into a stream from
      /// MemoryStreamProvider.Instance, then copies it out with ToArray before disposal. The result
      /// has the same framing SaveToStream produces, so LoadFromStream can read it from a
      /// MemoryStream.
      /// </summary>
      public override byte[] ToProtoBufByteArray() 
			{ 
			 using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
      Serializer.SerializeWithLengthPrefix<OBLI_LI_dto>(ms, this, PrefixStyle.Base128);
      return ms.ToArray();
      }
			}
			

      /// <summary>
      /// Tags run from 5322 to 5401 but do not follow declaration order. For example,
      /// contract_obli_amt is 5328 and sits above contract_obligated at 5327. Only the numbers
      /// matter for the wire format, so reordering declarations is harmless but changing a number
      /// is not.
      /// </summary>
      [ProtoMember(5322)]
      public decimal available_payment {get; set;}
      
      [ProtoMember(5323)]
      public decimal budget_rate {get; set;}
      
      [ProtoMember(5324)]
      public decimal budget_rate_id {get; set;}
      
      [ProtoMember(5325)]
      public string contract_delivery {get; set;}
      
      [ProtoMember(5326)]
      public string contract_id {get; set;}
      
      [ProtoMember(5328)]
      public decimal contract_obli_amt {get; set;}
      
      [ProtoMember(5327)]
      public decimal contract_obligated {get; set;}
      
      [ProtoMember(5329)]
      public string contract_sa {get; set;}
      
      [ProtoMember(5330)]
      public string delivery {get; set;}
      
      [ProtoMember(5331)]
      public string download_time {get; set;}
      
      [ProtoMember(5332)]
      public string ds {get; set;}
      
      [ProtoMember(5333)]
      public decimal earnings {get; set;}
      
      [ProtoMember(5334)]
      public decimal final_pay_terms {get; set;}
      
      [ProtoMember(5335)]
      public string flux_account {get; set;}
      
      [ProtoMember(5338)]
      public string fund_acct_no {get; set;}
      
      [ProtoMember(5336)]
      public byte[] funding_account_gref {get; set;}
      
      /// <summary>
      /// This accessor is not serialized. It reads funding_account_gref on each call, returning
      /// Guid.Empty when the array is null and otherwise the result of
      /// GuidExtensions.NormalByteArrayToGuid.
      /// </summary>
      public Guid funding_account_gref_GUID 
			{ 
        get
        { 
          if (this.funding_account_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.funding_account_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(5337)]
      public string funding_strip {get; set;}
      
      [ProtoMember(5339)]
      public decimal ld_to_date {get; set;}
      
      [ProtoMember(5340)]
      public string line_item {get; set;}
      
      [ProtoMember(5341)]
      public decimal malloc_available {get; set;}
      
      [ProtoMember(5342)]
      public decimal malloc_earnings {get; set;}
      
      [ProtoMember(5343)]
      public decimal malloc_perf_pay_bonds_ni {get; set;}
      
      [ProtoMember(5344)]
      public decimal malloc_prep_work_ni {get; set;}
      
      [ProtoMember(5345)]
      public decimal malloc_stored_ni {get; set;}
      
      [ProtoMember(5346)]
      public decimal malloc_sub_deduct {get; set;}
      
      [ProtoMember(5347)]
      public decimal net_payment {get; set;}
      
      [ProtoMember(5348)]
      public string obli_no {get; set;}
      
      [ProtoMember(5349)]
      public int obli_pay_terms {get; set;}
      
      [ProtoMember(5350)]
      public decimal oli_accrued_amt {get; set;}
      
      [ProtoMember(5351)]
      public decimal oli_amt {get; set;}
      
      [ProtoMember(5352)]
      public decimal oli_approved_amt {get; set;}
      
      [ProtoMember(5353)]
      public decimal oli_qty {get; set;}
      
      [ProtoMember(5354)]
      public decimal oli_unit_cost {get; set;}
      
      [ProtoMember(5355)]
      public decimal other {get; set;}
      
      [ProtoMember(5356)]
      public decimal other_to_date {get; set;}
      
      [ProtoMember(5357)]
      public decimal paid_to_date {get; set;}
      
      [ProtoMember(5358)]
      public decimal pay_amt {get; set;}
      
      [ProtoMember(5359)]
      public decimal pay_calc {get; set;}
      
      [ProtoMember(5360)]
      public decimal pay_net {get; set;}
      
      [ProtoMember(5361)]
      public decimal pay_priority {get; set;}
      
      [ProtoMember(5362)]
      public decimal pay_raw {get; set;}
      
      [ProtoMember(5363)]
      public decimal perf_pay_bonds_ni {get; set;}
      
      [ProtoMember(5364)]
      public decimal period_earnings {get; set;}
      
      /// <summary>
      /// pr_item_desc has tag 5378 although it is declared among the 536x tags. Keep the number if
      /// the property is moved.
      /// </summary>
      [ProtoMember(5378)]
      public string pr_item_desc {get; set;}
      
      [ProtoMember(5365)]
      public byte[] prac_gref {get; set;}
      
      /// <summary>
      /// This works like funding_account_gref_GUID but reads prac_gref, so a null array gives
      /// Guid.Empty.
      /// </summary>
      public Guid prac_gref_GUID 
			{ 
        get
        { 
          if (this.prac_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.prac_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      [ProtoMember(5366)]
      public decimal prac_line_no {get; set;}
      
      [ProtoMember(5367)]
      public string prac_no {get; set;}
      
      [ProtoMember(5369)]
      public decimal pre_cefms_disburse_amt {get; set;}
      
      [ProtoMember(5370)]
      public decimal pre_earnings {get; set;}
      
      [ProtoMember(5371)]
      public decimal pre_gross_other {get; set;}
      
      [ProtoMember(5372)]
      public decimal pre_gross_retainage {get; set;}
      
      [ProtoMember(5373)]
      public decimal pre_other {get; set;}
      
      [ProtoMember(5374)]
      public decimal pre_pay {get; set;}
      
      [ProtoMember(5375)]
      public decimal pre_ref_other {get; set;}
      
      [ProtoMember(5376)]
      public decimal pre_ref_retainage {get; set;}
      
      [ProtoMember(5377)]
      public decimal pre_retainage {get; set;}
      
      [ProtoMember(5368)]
      public decimal prep_work_ni {get; set;}
      
      /// <summary>
      /// This overrides the base class's rec_guid and gives it this class's own tag, 5379. The same
      /// property therefore has a different tag in each message type.
      /// </summary>
      [ProtoMember(5379)]
      public override byte[] rec_guid {get; set;}
      
      [ProtoMember(5382)]
      public decimal ref_other {get; set;}
      
      [ProtoMember(5383)]
      public decimal ref_retainage {get; set;}
      
      [ProtoMember(5380)]
      public string refund_ind {get; set;}
      
      [ProtoMember(5381)]
      public decimal refund_pay_terms {get; set;}
      
      [ProtoMember(5384)]
      public decimal reserved {get; set;}
      
      /// <summary>
      /// retain_per (5387) is declared after refund and reserved members and before retainage
      /// (5385), so declaration order and tag order differ here too.
      /// </summary>
      [ProtoMember(5387)]
      public decimal retain_per {get; set;}
      
      [ProtoMember(5385)]
      public decimal retainage {get; set;}
      
      [ProtoMember(5386)]
      public decimal retainage_to_date {get; set;}
      
      [ProtoMember(5388)]
      public decimal sa_rate {get; set;}
      
      [ProtoMember(5389)]
      public decimal stored_incl {get; set;}
      
      [ProtoMember(5390)]
      public decimal stored_ni {get; set;}
      
      [ProtoMember(5391)]
      public decimal sub_deduct {get; set;}
      
      [ProtoMember(5393)]
      public decimal tot_deduct {get; set;}
      
      [ProtoMember(5394)]
      public decimal tot_other {get; set;}
      
      [ProtoMember(5395)]
      public decimal tot_refund {get; set;}
      
      [ProtoMember(5396)]
      public decimal tot_retainage {get; set;}
      
      [ProtoMember(5397)]
      public decimal tot_withhold {get; set;}
      
      [ProtoMember(5398)]
      public string unit_type {get; set;}
      
      [ProtoMember(5399)]
      public string uom_us_code {get; set;}
      
      [ProtoMember(5400)]
      public string wi_code {get; set;}
      
      [ProtoMember(5401)]
      public byte[] work_item_gref {get; set;}
      
      /// <summary>
      /// This accessor reads work_item_gref and returns Guid.Empty for null. The conversion is the
      /// same as in the other _GUID accessors.
      /// </summary>
      public Guid work_item_gref_GUID 
			{ 
        get
        { 
          if (this.work_item_gref != null)
          {
            return GuidExtensions.NormalByteArrayToGuid(
              this.work_item_gref); }
              else 
            {return Guid.Empty; }
        }
      }

      /// <summary>
      /// Writes one length-prefixed message at the stream's current position and leaves the
      /// position after it. Repeated calls append records in order.
      /// </summary>
      public void SaveToStream(Stream s)
      {
      Serializer.SerializeWithLengthPrefix<OBLI_LI_dto>(s, this, PrefixStyle.Base128);
      }
			
      /// <summary>
      /// Reads the next length-prefixed message and merges it into this instance instead of
      /// creating a new object. Members present in the message overwrite current values, and
      /// members absent from it keep whatever they held. Call it on a freshly constructed object to
      /// get clean defaults. Frames must be read in the same order they were saved.
      /// </summary>
      public void LoadFromStream(Stream s)
      {
      Serializer.MergeWithLengthPrefix<OBLI_LI_dto>(s, this,  PrefixStyle.Base128);
      }

		}
}
