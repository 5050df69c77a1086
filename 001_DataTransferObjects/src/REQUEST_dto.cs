/*
 * Carries a flat set of decimal amounts, int counts, text values, nullable dates and byte-array
 * blobs, and moves them to and from protobuf-net messages. Each property's ProtoMember number is
 * its wire tag, and here the tags run from 8627 to 8749. A message is matched to properties by
 * these numbers, not by declaration order or by name, so renumbering a property makes bytes
 * written earlier land in the wrong place. ToProtoBufByteArray and SaveToStream write the same
 * varint-length-prefixed framing that LoadFromStream expects, so all three must keep the Base128
 * prefix style to stay compatible. rec_guid overrides the base class member so that it is tagged
 * and serialized with this type.
 */
using SOLRITRA.SimpleLib;
namespace DataTransferObjects
{
	//REQUEST_dto
	[global::ProtoBuf.ProtoContractAttribute()]
	public class REQUEST_dto : DataTransferObject
	{
		/// <summary>
		/// Every instance made with new starts from the defaults below. Decimals and ints are left
		/// at 0, and the nullable dates and byte arrays are left null, since nothing here sets
		/// them.
		/// </summary>
		public REQUEST_dto()
		{
			SetStandardDefaults();
		}
		
		/// <summary>
		/// Only text properties get a value here, each an empty string, so code reading a new
		/// instance can use them without a null check. Because LoadFromStream merges, these values
		/// also survive for any text field the incoming message does not carry. For example,
		/// loading a message that holds only remarks into a new instance leaves payee as an empty
		/// string.
		/// </summary>
		private void SetStandardDefaults()
		{
			// Each property is named one by one, so a text property left off this list starts as
			// null instead of an empty string.
			allowed_earnings_complete = "";
			appro_no = "";
			approver_name = "";
			approver_title = "";
			calc_method = "";
			cefms_approval_status = "";
			cefms_changes = "";
			cefms_compare = "";
			cefms_eng93_email_sent_date = "";
			contract_id = "";
			district_name = "";
			due_text = "";
			eng93_complete = "";
			errmsg = "";
			fast_pay_ind = "";
			final = "";
			fmt_contract_delivery = "";
			for_accrual = "";
			inv_ref_no = "";
			ktr_mode_status = "";
			last_mod_no = "";
			malloc_needed = "";
			payee = "";
			payee_address = "";
			payee_name = "";
			payment_status = "";
			preparer_name = "";
			preparer_title = "";
			prog_pmnt_ind = "";
			proj_name = "";
			refund = "";
			remarks = "";
			sent_cefms = "";
		}
		
		/// <summary>
		/// Returns one framed message as a byte array: the Base128 varint length of the body comes
		/// first, then the body. A reader must therefore use a length-prefix read, as
		/// LoadFromStream does, not a plain deserialize. Worked example: a 300-byte body is
		/// 0b1_0010_1100 in binary. Its low seven bits 0x2C gain the continuation bit to give 0xAC,
		/// and the remaining bits give 0x02, so the prefix is 0xAC 0x02 and the array holds 302
		/// bytes. A body under 128 bytes needs only one prefix byte.
		/// </summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The stream is obtained from MemoryStreamProvider.Instance instead of being created
			// here. The using block disposes it after ToArray has copied the bytes, so the
			// returned array does not depend on the stream.
			using (System.IO.MemoryStream stream = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// No field number is passed, so the prefix is the bare length with no field
				// header, the same framing SaveToStream produces.
				global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUEST_dto>(stream, this, global::ProtoBuf.PrefixStyle.Base128);
				// MemoryStream.ToArray copies from offset 0 to Length regardless of Position, so
				// it does not matter that the serializer leaves the position at the end.
				return stream.ToArray();
			}
		}
		

		//byte[]
		[global::ProtoBuf.ProtoMember(8627)] 
		public byte[] accrual_report_h { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8628)] 
		public string allowed_earnings_complete { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8631)] 
		public string appro_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8629)] 
		public string approver_name { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8630)] 
		public string approver_title { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8632)] 
		public string calc_method { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8633)] 
		public decimal cav_line_item_amt { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8634)] 
		public string cefms_approval_status { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8635)] 
		public string cefms_changes { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8636)] 
		public string cefms_compare { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8637)] 
		public decimal cefms_earnings { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8638)] 
		public string cefms_eng93_email_sent_date { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8639)] 
		public string contract_id { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8640)] 
		public System.DateTime? contract_settlement_date { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8641)] 
		public System.DateTime? current_completion { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8642)] 
		public decimal current_cwe { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8643)] 
		public decimal current_ded { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8644)] 
		public decimal current_deductions { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8645)] 
		public decimal current_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8646)] 
		public decimal current_other_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8647)] 
		public decimal current_payment { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8648)] 
		public decimal current_per_retained { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8649)] 
		public decimal current_refunds { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8651)] 
		public decimal current_retain_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8650)] 
		public decimal current_retained { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8652)] 
		public int discount_days { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8653)] 
		public decimal discount_percent { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8654)] 
		public string district_name { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8656)] 
		public string due_text { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8655)] 
		public System.DateTime? duedate { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8657)] 
		public decimal earnings_variance { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8658)] 
		public string eng93_complete { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8660)] 
		public byte[] eng93_report_h { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8661)] 
		public string errmsg { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8662)] 
		public string fast_pay_ind { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8663)] 
		public string final { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8664)] 
		public System.DateTime? flfrom { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8665)] 
		public string fmt_contract_delivery { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8666)] 
		public string for_accrual { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8667)] 
		public System.DateTime? import_date { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8669)] 
		public int inv_no { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8670)] 
		public System.DateTime? inv_recd_date { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8671)] 
		public string inv_ref_no { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8668)] 
		public System.DateTime? invoice_date { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8672)] 
		public string ktr_mode_status { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8673)] 
		public string last_mod_no { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8674)] 
		public decimal local_current_contract { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8675)] 
		public string malloc_needed { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8676)] 
		public decimal malloc_perf_pay_bonds_ni_tot { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8677)] 
		public decimal malloc_perf_pay_bonds_ni_var { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8678)] 
		public decimal malloc_prep_work_ni_tot { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8679)] 
		public decimal malloc_prep_work_ni_var { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8680)] 
		public decimal malloc_stored_ni_tot { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8681)] 
		public decimal malloc_stored_ni_var { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8682)] 
		public decimal malloc_sub_deduct_tot { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8683)] 
		public decimal malloc_sub_deduct_var { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8684)] 
		public decimal net_payment { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8685)] 
		public decimal other { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8686)] 
		public decimal other_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8687)] 
		public decimal other_todate { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8692)] 
		public decimal pay_allowed { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8693)] 
		public decimal pay_calc { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8694)] 
		public decimal pay_calc_adjusted { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8695)] 
		public decimal pay_seq_no { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8688)] 
		public string payee { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8689)] 
		public string payee_address { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8690)] 
		public string payee_name { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8691)] 
		public string payment_status { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8696)] 
		public decimal perf_pay_bonds_ni { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8697)] 
		public decimal period_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8707)] 
		public decimal pre_bonds_ni { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8708)] 
		public decimal pre_contract_paid { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8709)] 
		public decimal pre_other { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8710)] 
		public decimal pre_prep_work_ni { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8711)] 
		public decimal pre_stored_ni { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8712)] 
		public decimal pre_sub_deduct { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8713)] 
		public decimal pre_total_earnings_td { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8700)] 
		public decimal prep_work_ni { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8698)] 
		public string preparer_name { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8699)] 
		public string preparer_title { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8701)] 
		public decimal prev_ded { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8702)] 
		public decimal prev_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8703)] 
		public decimal prev_other_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8704)] 
		public decimal prev_payment { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8706)] 
		public decimal prev_retain_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8705)] 
		public decimal prev_retained { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8714)] 
		public string prog_pmnt_ind { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8715)] 
		public string proj_name { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8717)] 
		public byte[] prompt_payment_report_h { get; set; }

		//byte[]
		[global::ProtoBuf.ProtoMember(8722)] 
		public override byte[] rec_guid { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8720)] 
		public System.DateTime? received_from_qcs { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8721)] 
		public int received_from_qcs_version { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8723)] 
		public string refund { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8724)] 
		public string remarks { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8725)] 
		public decimal requested_accrual { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8726)] 
		public decimal requested_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8727)] 
		public decimal requested_stored_incl { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8728)] 
		public decimal retainage_todate { get; set; }

		//string
		[global::ProtoBuf.ProtoMember(8729)] 
		public string sent_cefms { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8730)] 
		public System.DateTime? sent_cefms_date { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8731)] 
		public decimal stored_ni { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8732)] 
		public decimal sub_deduct { get; set; }

		//int
		[global::ProtoBuf.ProtoMember(8734)] 
		public int terms { get; set; }

		//DateTime?
		[global::ProtoBuf.ProtoMember(8735)] 
		public System.DateTime? thru { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8748)] 
		public decimal tot_deduct { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8749)] 
		public decimal tot_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8736)] 
		public decimal total_amt { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8737)] 
		public decimal total_contract { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8738)] 
		public decimal total_ded { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8739)] 
		public decimal total_earnings { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8740)] 
		public decimal total_net_ded { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8741)] 
		public decimal total_net_retained { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8742)] 
		public decimal total_other_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8743)] 
		public decimal total_payment { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8744)] 
		public decimal total_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8746)] 
		public decimal total_retain_refund { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8745)] 
		public decimal total_retained { get; set; }

		//decimal
		[global::ProtoBuf.ProtoMember(8747)] 
		public decimal totearn { get; set; }
		
		/// <summary>
		/// Writes one framed message at the stream's current position and leaves the stream open.
		/// Calling it for several instances on one stream lays the messages end to end, and
		/// LoadFromStream can read them back one per call in the same order.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			// Uses the same generic type and prefix style as ToProtoBufByteArray, so the bytes
			// from either path are interchangeable.
			global::ProtoBuf.Serializer.SerializeWithLengthPrefix<REQUEST_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
		
		/// <summary>
		/// Reads the next framed message from the stream's current position into this existing
		/// instance. It merges: a property whose tag appears in the message is overwritten, and one
		/// whose tag is absent keeps its present value. Reusing an instance that already holds data
		/// can therefore mix old and new values. On a freshly constructed instance, absent text
		/// stays empty and absent dates stay null.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// The length prefix tells the reader where this message ends, so back-to-back messages
			// from SaveToStream can be read in turn. The object the merge returns is discarded,
			// and the results are seen only through this instance's properties.
			global::ProtoBuf.Serializer.MergeWithLengthPrefix<REQUEST_dto>(s, this, global::ProtoBuf.PrefixStyle.Base128);
		}
	}
}
