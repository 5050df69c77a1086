/*
 * Ten-field string record, tags 9855–9864, that protobuf-net writes and reads as one message
 * behind a varint (Base128) length prefix. New instances hold "" in every field. LoadFromStream
 * merges one message into the instance, while SaveToStream and ToProtoBufByteArray both emit the
 * framed form.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_MOD_LI_DS_dto : DataTransferObject {
		public SPS_MOD_LI_DS_dto()
		{
			SetStandardDefaults();
		}

		/// <summary>
		/// Every ProtoMember property is reset here; a new one needs a line too or it starts as
		/// null.
		/// </summary>
		private void SetStandardDefaults() {
			this.awd_delord = "";
			this.awd_piin = "";
			this.eroc_code = "";
			this.filename = "";
			this.ml_desc = "";
			this.mod_line = "";
			this.mod_seq = "";
			this.ref_num = "";
			this.rms_cntrct_id = "";
			this.sequence = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember(9855)]
		public string awd_delord { get; set; }
		[ProtoMember(9856)]
		public string awd_piin { get; set; }
		[ProtoMember(9857)]
		public string eroc_code { get; set; }
		[ProtoMember(9858)]
		public string filename { get; set; }
		[ProtoMember(9859)]
		public string ml_desc { get; set; }
		[ProtoMember(9860)]
		public string mod_line { get; set; }
		[ProtoMember(9861)]
		public string mod_seq { get; set; }
		[ProtoMember(9862)]
		public string ref_num { get; set; }
		[ProtoMember(9863)]
		public string rms_cntrct_id { get; set; }
		[ProtoMember(9864)]
		public string sequence { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// Reads one message from the current position and leaves the stream just past it, so
		/// consecutive calls walk the records in the order they were written.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
