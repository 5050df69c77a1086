/*
 * 26-field string record, tags 9795–9820, written and read as one length-prefixed protobuf
 * message. Construction clears every field to "". ToProtoBufByteArray yields a self-contained
 * framed byte array, SaveToStream writes the same frame at a stream's current position, and
 * LoadFromStream merges one frame back. The three are interchangeable as long as both sides use
 * PrefixStyle.Base128.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_MOD_dto : DataTransferObject {
		public SPS_MOD_dto()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Must cover all 26 properties; a missing line leaves that property null on a new
		/// instance.
		/// </summary>
		private void SetStandardDefaults() {
			this.awd_delord = "";
			this.awd_piin = "";
			this.buyer_id = "";
			this.currency_cd = "";
			this.eroc_code = "";
			this.filename = "";
			this.mod_accnting = "";
			this.mod_admin_by = "";
			this.mod_amount = "";
			this.mod_auth_nm = "";
			this.mod_issue = "";
			this.mod_oblig = "";
			this.mod_rel_date = "";
			this.mod_typ_fl = "";
			this.mod_type = "";
			this.moddate = "";
			this.num_copy = "";
			this.perf_end_days = "";
			this.pr_num = "";
			this.ref_num = "";
			this.rms_cntrct_id = "";
			this.rms_mcn = "";
			this.sequence = "";
			this.sign_fl = "";
			this.spline = "";
			this.vend_id = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// Bytes are copied out with ToArray before the using block disposes the stream.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember(9795)]
		public string awd_delord { get; set; }
		[ProtoMember(9796)]
		public string awd_piin { get; set; }
		[ProtoMember(9797)]
		public string buyer_id { get; set; }
		[ProtoMember(9798)]
		public string currency_cd { get; set; }
		[ProtoMember(9799)]
		public string eroc_code { get; set; }
		[ProtoMember(9800)]
		public string filename { get; set; }
		[ProtoMember(9802)]
		public string mod_accnting { get; set; }
		[ProtoMember(9803)]
		public string mod_admin_by { get; set; }
		[ProtoMember(9804)]
		public string mod_amount { get; set; }
		[ProtoMember(9805)]
		public string mod_auth_nm { get; set; }
		[ProtoMember(9806)]
		public string mod_issue { get; set; }
		[ProtoMember(9807)]
		public string mod_oblig { get; set; }
		[ProtoMember(9808)]
		public string mod_rel_date { get; set; }
		/// <summary>
		/// mod_typ_fl (9810) is listed before mod_type (9809), and moddate (9801) sits further
		/// down. The tag numbers alone define the wire format, so only they must stay fixed.
		/// </summary>
		[ProtoMember(9810)]
		public string mod_typ_fl { get; set; }
		[ProtoMember(9809)]
		public string mod_type { get; set; }
		[ProtoMember(9801)]
		public string moddate { get; set; }
		[ProtoMember(9811)]
		public string num_copy { get; set; }
		[ProtoMember(9812)]
		public string perf_end_days { get; set; }
		[ProtoMember(9813)]
		public string pr_num { get; set; }
		[ProtoMember(9814)]
		public string ref_num { get; set; }
		[ProtoMember(9815)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9816)]
		public string rms_mcn { get; set; }
		[ProtoMember(9817)]
		public string sequence { get; set; }
		[ProtoMember(9818)]
		public string sign_fl { get; set; }
		[ProtoMember(9819)]
		public string spline { get; set; }
		[ProtoMember(9820)]
		public string vend_id { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// Merging keeps the existing values of fields the incoming message lacks.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
