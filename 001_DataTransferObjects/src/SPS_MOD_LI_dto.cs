/*
 * 25-field string record, tags 9830–9854, converted to and from length-prefixed protobuf messages.
 * The constructor fills all fields with "", so an instance never starts with nulls.
 * ToProtoBufByteArray returns the framed message as an array, SaveToStream writes the same frame
 * to a caller's stream, and LoadFromStream merges one such frame back in. Values such as fund_amt
 * or mod_qty are plain strings here, with no parsing or checks.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_MOD_LI_dto : DataTransferObject {
		public SPS_MOD_LI_dto()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// One assignment per property, in the same alphabetical order as the declarations below;
		/// the tags follow that order too, from accntng 9830 through spline 9854.
		/// </summary>
		private void SetStandardDefaults() {
			this.accntng = "";
			this.awd_delord = "";
			this.awd_fsc = "";
			this.awd_naics = "";
			this.awd_piin = "";
			this.awd_prog = "";
			this.awd_wsc = "";
			this.eroc_code = "";
			this.fc_unit_cost = "";
			this.filename = "";
			this.fob = "";
			this.fund_amt = "";
			this.lfc_qty = "";
			this.lfc_um = "";
			this.lus_cost = "";
			this.lus_um = "";
			this.mod_line = "";
			this.mod_qty = "";
			this.pr_num = "";
			this.ref_num = "";
			this.rms_cntrct_id = "";
			this.sequence = "";
			this.spdeldate = "";
			this.spldeliver = "";
			this.spline = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// The Base128 prefix is a varint byte count. A 300-byte message gets the two-byte
			// prefix 0xAC 0x02 (low 7 bits 0x2C with the continuation bit set, then 300 >> 7 = 2),
			// followed by the 300 message bytes.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember(9830)]
		public string accntng { get; set; }
		[ProtoMember(9831)]
		public string awd_delord { get; set; }
		[ProtoMember(9832)]
		public string awd_fsc { get; set; }
		[ProtoMember(9833)]
		public string awd_naics { get; set; }
		[ProtoMember(9834)]
		public string awd_piin { get; set; }
		[ProtoMember(9835)]
		public string awd_prog { get; set; }
		[ProtoMember(9836)]
		public string awd_wsc { get; set; }
		[ProtoMember(9837)]
		public string eroc_code { get; set; }
		[ProtoMember(9838)]
		public string fc_unit_cost { get; set; }
		[ProtoMember(9839)]
		public string filename { get; set; }
		[ProtoMember(9840)]
		public string fob { get; set; }
		[ProtoMember(9841)]
		public string fund_amt { get; set; }
		[ProtoMember(9842)]
		public string lfc_qty { get; set; }
		[ProtoMember(9843)]
		public string lfc_um { get; set; }
		[ProtoMember(9844)]
		public string lus_cost { get; set; }
		[ProtoMember(9845)]
		public string lus_um { get; set; }
		[ProtoMember(9846)]
		public string mod_line { get; set; }
		[ProtoMember(9847)]
		public string mod_qty { get; set; }
		[ProtoMember(9848)]
		public string pr_num { get; set; }
		[ProtoMember(9849)]
		public string ref_num { get; set; }
		[ProtoMember(9850)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9851)]
		public string sequence { get; set; }
		[ProtoMember(9852)]
		public string spdeldate { get; set; }
		[ProtoMember(9853)]
		public string spldeliver { get; set; }
		/// <summary>
		/// Merging in LoadFromStream keeps the values of fields the incoming message lacks.
		/// </summary>
		[ProtoMember(9854)]
		public string spline { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
