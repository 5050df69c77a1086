/*
 * Carries one record of 29 string fields that protobuf-net turns into bytes and back, always
 * framed with a Base128 (varint) length prefix. The constructor sets every field to an empty
 * string, so a new instance holds no nulls. ToProtoBufByteArray and SaveToStream write the same
 * framed message, and LoadFromStream merges one framed message back into the instance. Every
 * member, whatever its name suggests, is a string, so nothing is parsed or checked here.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_AWARD_LI_dto : DataTransferObject {
		public SPS_AWARD_LI_dto()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Must list every ProtoMember property; one left out starts as null instead of "".
		/// </summary>
		private void SetStandardDefaults() {
			this.activity = "";
			this.al_deliver = "";
			this.al_desc = "";
			this.al_line = "";
			this.alfob = "";
			this.awd_fsc = "";
			this.awd_naics = "";
			this.awd_prog = "";
			this.awd_wsc = "";
			this.awddeldate = "";
			this.awdpiin = "";
			this.delord = "";
			this.eroc_code = "";
			this.filename = "";
			this.hold = "";
			this.lfc_qty = "";
			this.lfc_um = "";
			this.li_date = "";
			this.li_time = "";
			this.lus_cost = "";
			this.lus_qty = "";
			this.lus_um = "";
			this.nrsuffix = "";
			this.oblig_fc_amt = "";
			this.oblig_fund_amt = "";
			this.pr_num = "";
			this.sequence = "";
			this.splline = "";
			this.suffixedpr = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// The returned bytes include the length prefix, so a reader needs a
			// length-prefix-aware call with PrefixStyle.Base128, such as LoadFromStream.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Tags 9761–9789 identify the fields on the wire, and declaration order does not matter,
		/// which is why alfob (9762) can sit after al_line (9765). Changing a tag breaks reading
		/// data written before.
		/// </summary>
		[ProtoMember(9761)]
		public string activity { get; set; }
		[ProtoMember(9763)]
		public string al_deliver { get; set; }
		[ProtoMember(9764)]
		public string al_desc { get; set; }
		[ProtoMember(9765)]
		public string al_line { get; set; }
		[ProtoMember(9762)]
		public string alfob { get; set; }
		[ProtoMember(9768)]
		public string awd_fsc { get; set; }
		[ProtoMember(9769)]
		public string awd_naics { get; set; }
		[ProtoMember(9770)]
		public string awd_prog { get; set; }
		[ProtoMember(9771)]
		public string awd_wsc { get; set; }
		[ProtoMember(9766)]
		public string awddeldate { get; set; }
		[ProtoMember(9767)]
		public string awdpiin { get; set; }
		[ProtoMember(9772)]
		public string delord { get; set; }
		[ProtoMember(9773)]
		public string eroc_code { get; set; }
		[ProtoMember(9774)]
		public string filename { get; set; }
		[ProtoMember(9775)]
		public string hold { get; set; }
		[ProtoMember(9776)]
		public string lfc_qty { get; set; }
		[ProtoMember(9777)]
		public string lfc_um { get; set; }
		[ProtoMember(9778)]
		public string li_date { get; set; }
		[ProtoMember(9779)]
		public string li_time { get; set; }
		[ProtoMember(9780)]
		public string lus_cost { get; set; }
		[ProtoMember(9781)]
		public string lus_qty { get; set; }
		[ProtoMember(9782)]
		public string lus_um { get; set; }
		[ProtoMember(9783)]
		public string nrsuffix { get; set; }
		[ProtoMember(9784)]
		public string oblig_fc_amt { get; set; }
		[ProtoMember(9785)]
		public string oblig_fund_amt { get; set; }
		[ProtoMember(9786)]
		public string pr_num { get; set; }
		[ProtoMember(9787)]
		public string sequence { get; set; }
		[ProtoMember(9788)]
		public string splline { get; set; }
		[ProtoMember(9789)]
		public string suffixedpr { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// Merges rather than replaces: a field absent from the incoming message keeps its current
		/// value.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
