/*
 * Holds one receipt_voucher row as a protocol buffer message. The constructor sets its twenty
 * string properties to "". Decimals and rv_no start at 0, the nullable dates start as null, and
 * rec_guid overrides a base-class member. ToProtoBufByteArray and SaveToStream write the same
 * Base128 length-prefixed message, and LoadFromStream merges such a message into the current
 * instance.
 */
using System;
using System.IO;
using ProtoBuf;
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	[ProtoContract]
	public class RECEIPT_VOUCHER_dto : DataTransferObject
	{
		/// <summary>
		/// The dates are left null rather than given a default, so "no date" stays distinguishable
		/// from any real date.
		/// </summary>
		public RECEIPT_VOUCHER_dto() {SetStandardDefaults();}
        private void SetStandardDefaults() 
        {
			check_process_ind = "";
			contract_id = "";
			currency_code = "";
			delivery_order_no = "";
			disb_station_symbol = "";
			fc_symbol = "";
			int_pen_code = "";
			interest_prac_no = "";
			lr_code = "";
			obli_no = "";
			pa_fname = "";
			pa_lname = "";
			pc_fname = "";
			pc_lname = "";
			period_type = "";
			pmt_method_code = "";
			print_flag = "";
			remarks = "";
			saacons_flag = "";
			transmittal_number = "";
	    }

        public override Byte[] ToProtoBufByteArray()
        {
            using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                // The prefix lets a reader find the end of this message even when more data
                // follows in the same stream.
                Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
                return ms.ToArray();
            }
		}

		[ProtoMember(8366)]
		public decimal base_amt { get; set; } //receipt_voucher.base_amt [numeric]     
		
		/// <summary>
		/// A null date is simply not written, so after loading it stays null unless the message
		/// carries a value.
		/// </summary>
		[ProtoMember(8367)]
		public DateTime? cert_payment_date { get; set; } //receipt_voucher.cert_payment_date [date]     
		
		[ProtoMember(8368)]
		public DateTime? check_date { get; set; } //receipt_voucher.check_date [date]     
		
		/// <summary>
		/// The property is typed decimal, so it holds fractional values even though its trailing
		/// comment lists int4.
		/// </summary>
		[ProtoMember(8369)]
		public decimal check_number { get; set; } //receipt_voucher.check_number [int4]     
		
		[ProtoMember(8370)]
		public string check_process_ind { get; set; } //receipt_voucher.check_process_ind [char(1)]     
		
		[ProtoMember(8371)]
		public string contract_id { get; set; } //receipt_voucher.contract_id [varchar(100)]     
		
        [ProtoMember(8372)]
		public string currency_code { get; set; } //receipt_voucher.currency_code [varchar(10)]     
		
        [ProtoMember(8373)]
		public decimal days_late { get; set; } //receipt_voucher.days_late [numeric]     
		
        [ProtoMember(8374)]
		public decimal days_paid { get; set; } //receipt_voucher.days_paid [numeric]     
		
        [ProtoMember(8375)]
		public string delivery_order_no { get; set; } //receipt_voucher.delivery_order_no [varchar(30)]     
		
        /// <summary>
        /// Tag 8377 is declared before disburse_amt's 8376; the numbers, not the order, fix the
        /// wire layout.
        /// </summary>
        [ProtoMember(8377)]
		public string disb_station_symbol { get; set; } //receipt_voucher.disb_station_symbol [varchar(12)]     
		
        [ProtoMember(8376)]
		public decimal disburse_amt { get; set; } //receipt_voucher.disburse_amt [numeric]     
		
        [ProtoMember(8378)]
		public DateTime? discount_date { get; set; } //receipt_voucher.discount_date [date]     
		
        [ProtoMember(8379)]
		public decimal discount_days { get; set; } //receipt_voucher.discount_days [numeric]     
		
        [ProtoMember(8380)]
		public decimal discount_percent { get; set; } //receipt_voucher.discount_percent [numeric]     
		
        [ProtoMember(8381)]
		public decimal dov_no { get; set; } //receipt_voucher.dov_no [numeric]     
		
        [ProtoMember(8382)]
		public decimal fc_rate { get; set; } //receipt_voucher.fc_rate [numeric]     
		
        [ProtoMember(8383)]
		public string fc_symbol { get; set; } //receipt_voucher.fc_symbol [varchar(3)]     
		
        /// <summary>
        /// int_pen_code uses tag 8387 and follows the 8384–8386 properties in the numbering but not
        /// in the declaration order.
        /// </summary>
        [ProtoMember(8387)]
		public string int_pen_code { get; set; } //receipt_voucher.int_pen_code [varchar(2)]     
		
        [ProtoMember(8384)]
		public decimal interest_amt { get; set; } //receipt_voucher.interest_amt [numeric]     
		
        [ProtoMember(8385)]
		public decimal interest_prac_line_no { get; set; } //receipt_voucher.interest_prac_line_no [numeric]     
		
        [ProtoMember(8386)]
		public string interest_prac_no { get; set; } //receipt_voucher.interest_prac_no [varchar(30)]     
		
        [ProtoMember(8388)]
		public decimal inv_no { get; set; } //receipt_voucher.inv_no [numeric]     
		
        [ProtoMember(8389)]
		public string lr_code { get; set; } //receipt_voucher.lr_code [varchar(25)]     
		
        [ProtoMember(8390)]
		public decimal net_amt { get; set; } //receipt_voucher.net_amt [numeric]     
		
        [ProtoMember(8391)]
		public DateTime? nte_date { get; set; } //receipt_voucher.nte_date [date]     
		
        [ProtoMember(8392)]
		public string obli_no { get; set; } //receipt_voucher.obli_no [varchar(18)]     
		
        [ProtoMember(8393)]
		public string pa_fname { get; set; } //receipt_voucher.pa_fname [varchar(50)]     
		
        [ProtoMember(8394)]
		public string pa_lname { get; set; } //receipt_voucher.pa_lname [varchar(50)]     
		
        [ProtoMember(8395)]
		public string pc_fname { get; set; } //receipt_voucher.pc_fname [varchar(50)]     
		
        [ProtoMember(8396)]
		public string pc_lname { get; set; } //receipt_voucher.pc_lname [varchar(50)]     
		
        [ProtoMember(8397)]
		public string period_type { get; set; } //receipt_voucher.period_type [char(1)]     
		
        [ProtoMember(8398)]
		public string pmt_method_code { get; set; } //receipt_voucher.pmt_method_code [varchar(2)]     
		
        [ProtoMember(8399)]
		public DateTime? pref_payment_date { get; set; } //receipt_voucher.pref_payment_date [date]     
		
        [ProtoMember(8400)]
		public string print_flag { get; set; } //receipt_voucher.print_flag [char(1)]     
		
        /// <summary>
        /// Overrides the base class's rec_guid so that, in this class, the key is carried under tag
        /// 8403.
        /// </summary>
        [ProtoMember(8403)]
		public override byte[] rec_guid { get; set; } //receipt_voucher.rec_guid [uuid] PK   
		
        [ProtoMember(8404)]
		public string remarks { get; set; } //receipt_voucher.remarks [text(65535)]     
		
        [ProtoMember(8405)]
		public decimal rr_no { get; set; } //receipt_voucher.rr_no [numeric]     
		
        /// <summary>
        /// An int that starts at 0, so a voucher whose rv_no was never set or loaded reads as
        /// number 0.
        /// </summary>
        [ProtoMember(8406)]
		public int rv_no { get; set; } //receipt_voucher.rv_no [int4] PK   
		
        [ProtoMember(8407)]
		public decimal rv_pay_terms { get; set; } //receipt_voucher.rv_pay_terms [numeric]     
		
        [ProtoMember(8408)]
		public string saacons_flag { get; set; } //receipt_voucher.saacons_flag [char(1)]     
		
        /// <summary>
        /// Unlike the other dates, this column is a timestamp, so the time of day in the DateTime
        /// value is meaningful here.
        /// </summary>
        [ProtoMember(8409)]
		public DateTime? saacons_transmit_date { get; set; } //receipt_voucher.saacons_transmit_date [timestamp]     
		
        [ProtoMember(8411)]
		public string transmittal_number { get; set; } //receipt_voucher.transmittal_number [varchar(5)]     
		
        #region Implementation of IProtoBuf

        public void SaveToStream(Stream s)
        {
            Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        public void LoadFromStream(Stream s)
        {
            // Properties absent from the message, including dates never written because they were
            // null, keep their current values after the merge.
            Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
        }

        #endregion Implementation of IProtoBuf
	}
}
