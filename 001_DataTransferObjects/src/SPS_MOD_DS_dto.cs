/*
 * Nine-field string record, tags 9821–9829, framed as a length-prefixed protobuf message. The
 * constructor sets each field to "", and ToProtoBufByteArray, SaveToStream and LoadFromStream all
 * use the same framing, so their output and input are interchangeable.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_MOD_DS_dto : DataTransferObject {
		public SPS_MOD_DS_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.awd_delord = "";
			this.awd_piin = "";
			this.eroc_code = "";
			this.filename = "";
			this.mod_desc = "";
			this.mod_seq = "";
			this.ref_num = "";
			this.rms_cntrct_id = "";
			this.sequence = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// ToArray is taken inside the using block, before the stream is disposed.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Tags, not property names, identify fields on the wire; renaming a property is harmless,
		/// but renumbering one is not.
		/// </summary>
		[ProtoMember(9821)]
		public string awd_delord { get; set; }
		[ProtoMember(9822)]
		public string awd_piin { get; set; }
		[ProtoMember(9823)]
		public string eroc_code { get; set; }
		[ProtoMember(9824)]
		public string filename { get; set; }
		[ProtoMember(9825)]
		public string mod_desc { get; set; }
		[ProtoMember(9826)]
		public string mod_seq { get; set; }
		[ProtoMember(9827)]
		public string ref_num { get; set; }
		[ProtoMember(9828)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9829)]
		public string sequence { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
