using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Field numbers 8276 to 8282. deleted, item_size and modified are decimals and folder_id,
	/// item_id and item_type are ints, so all of them read as zero when unset.
	/// </summary>
	[ProtoContract]
	public class RB_ITEM_dto : DataTransferObject {

		public RB_ITEM_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// item_name is the only string and the only member given a default.
		/// </summary>
		private void SetStandardDefaults() {
			item_name = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			// The output begins with a varint length, one byte when the body is under 128 bytes.
			// ToArray copies it before the stream is disposed.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8276)]
		public decimal deleted { get; set; }

		[global::ProtoBuf.ProtoMember(8277)]
		public int folder_id { get; set; }

		[global::ProtoBuf.ProtoMember(8278)]
		public int item_id { get; set; }

		[global::ProtoBuf.ProtoMember(8279)]
		public string item_name { get; set; }

		[global::ProtoBuf.ProtoMember(8280)]
		public decimal item_size { get; set; }

		[global::ProtoBuf.ProtoMember(8281)]
		public int item_type { get; set; }

		[global::ProtoBuf.ProtoMember(8282)]
		public decimal modified { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			// Merges one message into this instance. Members the message lacks keep their current
			// values.
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of RB_ITEM_dto
} // end of namespace DataTransferObjects
