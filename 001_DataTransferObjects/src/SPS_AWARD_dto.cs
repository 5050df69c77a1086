/*
 * Holds one 40-field string record, tags 9721–9760, converted to and from length-prefixed protobuf
 * messages in the same way as the other records in this group. The constructor clears every field
 * to "", and ToProtoBufByteArray returns a standalone framed message. SaveToStream and
 * LoadFromStream write or merge one framed message at the stream's current position, so several
 * records can sit back to back in one stream and be read in the same order.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_AWARD_dto : DataTransferObject {
		public SPS_AWARD_dto()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Keep in step with the property list: a property added without a line here starts as
		/// null, not empty.
		/// </summary>
		private void SetStandardDefaults() {
			this.admin_addr = "";
			this.admin_by = "";
			this.admin_city_nm = "";
			this.admin_cntry_nm = "";
			this.admin_fax_nmbr = "";
			this.admin_org_nm = "";
			this.admin_phn_nmbr = "";
			this.admin_state_nm = "";
			this.admin_zip_cd = "";
			this.awd_amount = "";
			this.awd_date = "";
			this.awd_delord = "";
			this.awd_desc = "";
			this.awd_fastpay = "";
			this.awd_oblig = "";
			this.awd_piin = "";
			this.curr_date = "";
			this.curr_time = "";
			this.currency_cd = "";
			this.eroc_code = "";
			this.filename = "";
			this.funding_loc_fl = "";
			this.issuedby = "";
			this.isu_addr = "";
			this.isu_city_nm = "";
			this.isu_cntry_nm = "";
			this.isu_fax_nmbr = "";
			this.isu_org_nm = "";
			this.isu_phn_nmbr = "";
			this.isu_state_nm = "";
			this.isu_zip_cd = "";
			this.pr_num = "";
			this.prompt_pay = "";
			this.rms_cntrct_id = "";
			this.sequence = "";
			this.splline = "";
			this.vend_days = "";
			this.vend_id = "";
			this.vend_net = "";
			this.vend_terms = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// ToArray runs inside the using block, so the bytes are taken before the stream is
			// disposed.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Each tag number goes into every field key as the tag shifted left 3 bits plus the wire
		/// type. For 9721 with a string that is 77,770, which lies between 16,384 and 2,097,152, so
		/// each written field spends three varint bytes on its key.
		/// </summary>
		[ProtoMember(9721)]
		public string admin_addr { get; set; }
		[ProtoMember(9722)]
		public string admin_by { get; set; }
		[ProtoMember(9723)]
		public string admin_city_nm { get; set; }
		[ProtoMember(9724)]
		public string admin_cntry_nm { get; set; }
		[ProtoMember(9725)]
		public string admin_fax_nmbr { get; set; }
		[ProtoMember(9726)]
		public string admin_org_nm { get; set; }
		[ProtoMember(9727)]
		public string admin_phn_nmbr { get; set; }
		[ProtoMember(9728)]
		public string admin_state_nm { get; set; }
		[ProtoMember(9729)]
		public string admin_zip_cd { get; set; }
		[ProtoMember(9730)]
		public string awd_amount { get; set; }
		[ProtoMember(9731)]
		public string awd_date { get; set; }
		[ProtoMember(9732)]
		public string awd_delord { get; set; }
		[ProtoMember(9733)]
		public string awd_desc { get; set; }
		[ProtoMember(9734)]
		public string awd_fastpay { get; set; }
		[ProtoMember(9735)]
		public string awd_oblig { get; set; }
		[ProtoMember(9736)]
		public string awd_piin { get; set; }
		/// <summary>
		/// curr_date and curr_time use 9738 and 9739, while currency_cd below uses 9737. The wire
		/// uses only these numbers, so the listing can be reordered freely, but a number cannot be
		/// changed or reused without breaking stored messages.
		/// </summary>
		[ProtoMember(9738)]
		public string curr_date { get; set; }
		[ProtoMember(9739)]
		public string curr_time { get; set; }
		[ProtoMember(9737)]
		public string currency_cd { get; set; }
		[ProtoMember(9740)]
		public string eroc_code { get; set; }
		[ProtoMember(9741)]
		public string filename { get; set; }
		[ProtoMember(9742)]
		public string funding_loc_fl { get; set; }
		[ProtoMember(9743)]
		public string issuedby { get; set; }
		[ProtoMember(9744)]
		public string isu_addr { get; set; }
		[ProtoMember(9745)]
		public string isu_city_nm { get; set; }
		[ProtoMember(9746)]
		public string isu_cntry_nm { get; set; }
		[ProtoMember(9747)]
		public string isu_fax_nmbr { get; set; }
		[ProtoMember(9748)]
		public string isu_org_nm { get; set; }
		[ProtoMember(9749)]
		public string isu_phn_nmbr { get; set; }
		[ProtoMember(9750)]
		public string isu_state_nm { get; set; }
		[ProtoMember(9751)]
		public string isu_zip_cd { get; set; }
		[ProtoMember(9753)]
		public string pr_num { get; set; }
		[ProtoMember(9752)]
		public string prompt_pay { get; set; }
		[ProtoMember(9754)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9755)]
		public string sequence { get; set; }
		[ProtoMember(9756)]
		public string splline { get; set; }
		[ProtoMember(9757)]
		public string vend_days { get; set; }
		[ProtoMember(9758)]
		public string vend_id { get; set; }
		[ProtoMember(9759)]
		public string vend_net { get; set; }
		[ProtoMember(9760)]
		public string vend_terms { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// Reads exactly one length-prefixed message from the current position and merges it in;
		/// fields missing from the message keep what this instance held, so loading into a reused
		/// object can mix two records.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
