/*
 * Holds a fund record with three string fields as a protobuf-net contract, defaulted to empty
 * strings on construction and written or read as one Base128 length-prefixed message.
 */
using System.IO;
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace DataTransferObjects
{
	[ProtoContract]
	public class MIL_FUNDS_CCG_dto:DataTransferObject
	{
		public MIL_FUNDS_CCG_dto() {
			SetStandardDefaults();
		}

		private void SetStandardDefaults() {
			this.dept_code = "";
			this.fund_type = "";
			this.symbol = "";
		}

		public override byte[] ToProtoBufByteArray() {
			using(MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream()) {
				Serializer.SerializeWithLengthPrefix(ms,this,PrefixStyle.Base128);
				return ms.ToArray();
			}
		}


		[ProtoMember(5049)]
		public string dept_code { get; set; }

		[ProtoMember(5050)]
		public string fund_type { get; set; }

		[ProtoMember(5051)]
		public string symbol { get; set; }

		public void SaveToStream(Stream s) {
			Serializer.SerializeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			// Merges into this instance, so any field missing from the stream keeps its current
			// value.
			Serializer.MergeWithLengthPrefix(s, this, PrefixStyle.Base128);
		}
	}
}
