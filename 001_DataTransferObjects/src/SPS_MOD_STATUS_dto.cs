/*
 * Eleven-field string record, tags 9865–9875, serialized by protobuf-net with a Base128 length
 * prefix and merged back from a stream; the constructor starts every field at "".
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_MOD_STATUS_dto : DataTransferObject {
		public SPS_MOD_STATUS_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.apprv_type = "";
			this.awd_delord = "";
			this.awd_piin = "";
			this.awdldate = "";
			this.eroc_code = "";
			this.filename = "";
			this.mod_num = "";
			this.ref_num = "";
			this.rms_cntrct_id = "";
			this.sequence = "";
			this.user_id = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Tag order differs from declaration order here: awdldate is 9866 though it is declared
		/// after awd_piin (9868). Only the numbers matter on the wire, so moving declarations is
		/// harmless, but changing a number breaks existing data.
		/// </summary>
		[ProtoMember(9865)]
		public string apprv_type { get; set; }
		[ProtoMember(9867)]
		public string awd_delord { get; set; }
		[ProtoMember(9868)]
		public string awd_piin { get; set; }
		[ProtoMember(9866)]
		public string awdldate { get; set; }
		[ProtoMember(9869)]
		public string eroc_code { get; set; }
		[ProtoMember(9870)]
		public string filename { get; set; }
		[ProtoMember(9871)]
		public string mod_num { get; set; }
		[ProtoMember(9872)]
		public string ref_num { get; set; }
		[ProtoMember(9873)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9874)]
		public string sequence { get; set; }
		[ProtoMember(9875)]
		public string user_id { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// A message missing a field leaves that field untouched, so a reused instance can keep a
		/// previous record's value.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
