using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Field numbers 8259 to 8267. The members match RB_FIELD_dto, but the numbers differ, so bytes
	/// of either type load into the other as defaults only.
	/// </summary>
	[ProtoContract]
	public class RB_FIELD_Q_dto : DataTransferObject {

		public RB_FIELD_Q_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Every member is a string starting as "". Members missing from a loaded message therefore
		/// read as empty, not null.
		/// </summary>
		private void SetStandardDefaults() {
			autosearch = "";
			datatype = "";
			field_alias = "";
			field_name = "";
			mandatory = "";
			searchable = "";
			selectable = "";
			sortable = "";
			table_name = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			// Same varint length prefix as SaveToStream. A 300-byte body is preceded by 0xAC 0x02.
			// The bytes are copied out before the stream is disposed.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8259)]
		public string autosearch { get; set; }

		[global::ProtoBuf.ProtoMember(8260)]
		public string datatype { get; set; }

		[global::ProtoBuf.ProtoMember(8261)]
		public string field_alias { get; set; }

		[global::ProtoBuf.ProtoMember(8262)]
		public string field_name { get; set; }

		[global::ProtoBuf.ProtoMember(8263)]
		public string mandatory { get; set; }

		[global::ProtoBuf.ProtoMember(8264)]
		public string searchable { get; set; }

		[global::ProtoBuf.ProtoMember(8265)]
		public string selectable { get; set; }

		[global::ProtoBuf.ProtoMember(8266)]
		public string sortable { get; set; }

		[global::ProtoBuf.ProtoMember(8267)]
		public string table_name { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Omitted members keep whatever this instance held before the merge.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of RB_FIELD_Q_dto
} // end of namespace DataTransferObjects
