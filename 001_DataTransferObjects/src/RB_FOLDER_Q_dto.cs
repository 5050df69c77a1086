using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Same members as RB_FOLDER_dto under numbers 8272 to 8275, so bytes of one do not load into
	/// the other.
	/// </summary>
	[ProtoContract]
	public class RB_FOLDER_Q_dto : DataTransferObject {

		public RB_FOLDER_Q_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Strings default to "". The int members start at zero.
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
			// Varint length prefix then body, for example 0xAC 0x02 before a 300-byte body. The
			// array is copied before disposal.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8272)]
		public string emp_id_no { get; set; }

		[global::ProtoBuf.ProtoMember(8273)]
		public int folder_id { get; set; }

		[global::ProtoBuf.ProtoMember(8274)]
		public string folder_name { get; set; }

		[global::ProtoBuf.ProtoMember(8275)]
		public int parent_id { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Unsent members keep their current values.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of RB_FOLDER_Q_dto
} // end of namespace DataTransferObjects
