using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Field numbers 8268 to 8271 are fixed wire identities. folder_id and parent_id are plain
	/// ints, so an unset one reads as zero.
	/// </summary>
	[ProtoContract]
	public class RB_FOLDER_dto : DataTransferObject {

		public RB_FOLDER_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Only the two strings get defaults. folder_id and parent_id start at zero.
		/// </summary>
		private void SetStandardDefaults() {
			emp_id_no = "";
			folder_name = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			// One-byte varint length for bodies under 128 bytes, two bytes up to 16383, then the
			// body. The array is copied before disposal.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8268)]
		public string emp_id_no { get; set; }

		[global::ProtoBuf.ProtoMember(8269)]
		public int folder_id { get; set; }

		[global::ProtoBuf.ProtoMember(8270)]
		public string folder_name { get; set; }

		[global::ProtoBuf.ProtoMember(8271)]
		public int parent_id { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merge leaves members absent from the message unchanged.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of RB_FOLDER_dto
} // end of namespace DataTransferObjects
