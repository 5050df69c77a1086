using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Field numbers 8250 to 8258. RB_FIELD_Q_dto has the same members under other numbers, so
	/// these bytes loaded as that type yield only its defaults.
	/// </summary>
	[ProtoContract]
	public class RB_FIELD_dto : DataTransferObject {

		public RB_FIELD_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// All nine members are strings and all start as "". A loaded record therefore never holds
		/// null for a member the message omitted.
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
			// A varint length precedes the body: one byte below 128 bytes, two below 16384.
			// ToArray copies the bytes before disposal.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8250)]
		public string autosearch { get; set; }

		[global::ProtoBuf.ProtoMember(8251)]
		public string datatype { get; set; }

		[global::ProtoBuf.ProtoMember(8252)]
		public string field_alias { get; set; }

		[global::ProtoBuf.ProtoMember(8253)]
		public string field_name { get; set; }

		[global::ProtoBuf.ProtoMember(8254)]
		public string mandatory { get; set; }

		[global::ProtoBuf.ProtoMember(8255)]
		public string searchable { get; set; }

		[global::ProtoBuf.ProtoMember(8256)]
		public string selectable { get; set; }

		[global::ProtoBuf.ProtoMember(8257)]
		public string sortable { get; set; }

		[global::ProtoBuf.ProtoMember(8258)]
		public string table_name { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merges one message into this instance, keeping current values for omitted members.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of RB_FIELD_dto
} // end of namespace DataTransferObjects
