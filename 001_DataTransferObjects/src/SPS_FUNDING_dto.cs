/*
 * Five-field string record, tags 9790–9794, serialized with a Base128 length prefix through
 * ToProtoBufByteArray or SaveToStream and merged back by LoadFromStream; the constructor starts
 * every field at "".
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;
namespace DataTransferObjects{
	[ProtoContract]
	public class SPS_FUNDING_dto : DataTransferObject {
		public SPS_FUNDING_dto()
		{
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.contract_delivery = "";
			this.contract_id = "";
			this.ds = "";
			this.obli_line_item = "";
			this.sps_funding_strip = "";
		}

		public override byte[] ToProtoBufByteArray()
		{
			// The output carries the length prefix, so it must be read back with a Base128
			// length-prefixed call.
			using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms, this, PrefixStyle.Base128);
				return ms.ToArray();
			}
		}

		[ProtoMember(9790)]
		public string contract_delivery { get; set; }
		[ProtoMember(9791)]
		public string contract_id { get; set; }
		[ProtoMember(9792)]
		public string ds { get; set; }
		[ProtoMember(9793)]
		public string obli_line_item { get; set; }
		[ProtoMember(9794)]
		public string sps_funding_strip { get; set; }
		public void SaveToStream(System.IO.Stream s) { ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128); }
		/// <summary>
		/// Merging leaves fields absent from the incoming message at their current values, which is
		/// "" for a new instance.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s) { ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128); }
	}
}
