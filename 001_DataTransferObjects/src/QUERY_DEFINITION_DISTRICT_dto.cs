/*
 * Holds one district query definition: a query's name, title, text, type and author, plus up to
 * five parameter slots of id, title, type and default. The constructor blanks every string so that
 * none is null. ToProtoBufByteArray and SaveToStream emit a varint-length-prefixed protobuf
 * message, and LoadFromStream merges one such message into an existing instance.
 */
using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Serialization keys on the ProtoMember tags 8165 to 8195, not on property names. Keeping
	/// those tags stable keeps older stored bytes readable.
	/// </summary>
	[ProtoContract]
	public class QUERY_DEFINITION_DISTRICT_dto : DataTransferObject {

		public QUERY_DEFINITION_DISTRICT_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Every property except rec_guid is a string and is set to an empty string here; rec_guid
		/// is left null.
		/// </summary>
		private void SetStandardDefaults() {
			approval_line = "";
			author = "";
			eroc_code = "";
			is_private = "";
			parameter1_default = "";
			parameter1_id = "";
			parameter1_title = "";
			parameter1_type = "";
			parameter2_default = "";
			parameter2_id = "";
			parameter2_title = "";
			parameter2_type = "";
			parameter3_default = "";
			parameter3_id = "";
			parameter3_title = "";
			parameter3_type = "";
			parameter4_default = "";
			parameter4_id = "";
			parameter4_title = "";
			parameter4_type = "";
			parameter5_default = "";
			parameter5_id = "";
			parameter5_title = "";
			parameter5_type = "";
			query_description = "";
			query_name = "";
			query_text = "";
			query_title = "";
			query_type = "";
			result_structure = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				// The returned copy includes the length prefix, so it is the same byte layout that
				// SaveToStream writes.
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8165)]
		public string approval_line { get; set; }

		[global::ProtoBuf.ProtoMember(8166)]
		public string author { get; set; }

		[global::ProtoBuf.ProtoMember(8167)]
		public string eroc_code { get; set; }

		[global::ProtoBuf.ProtoMember(8168)]
		public string is_private { get; set; }

		/// <summary>
		/// The five parameter slots are flat properties with consecutive tags, four per slot, so
		/// slot n uses tags 8169 + 4(n-1) to 8172 + 4(n-1); for example, slot 3 uses 8177 to 8180.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8169)]
		public string parameter1_default { get; set; }

		[global::ProtoBuf.ProtoMember(8170)]
		public string parameter1_id { get; set; }

		[global::ProtoBuf.ProtoMember(8171)]
		public string parameter1_title { get; set; }

		[global::ProtoBuf.ProtoMember(8172)]
		public string parameter1_type { get; set; }

		[global::ProtoBuf.ProtoMember(8173)]
		public string parameter2_default { get; set; }

		[global::ProtoBuf.ProtoMember(8174)]
		public string parameter2_id { get; set; }

		[global::ProtoBuf.ProtoMember(8175)]
		public string parameter2_title { get; set; }

		[global::ProtoBuf.ProtoMember(8176)]
		public string parameter2_type { get; set; }

		[global::ProtoBuf.ProtoMember(8177)]
		public string parameter3_default { get; set; }

		[global::ProtoBuf.ProtoMember(8178)]
		public string parameter3_id { get; set; }

		[global::ProtoBuf.ProtoMember(8179)]
		public string parameter3_title { get; set; }

		[global::ProtoBuf.ProtoMember(8180)]
		public string parameter3_type { get; set; }

		[global::ProtoBuf.ProtoMember(8181)]
		public string parameter4_default { get; set; }

		[global::ProtoBuf.ProtoMember(8182)]
		public string parameter4_id { get; set; }

		[global::ProtoBuf.ProtoMember(8183)]
		public string parameter4_title { get; set; }

		[global::ProtoBuf.ProtoMember(8184)]
		public string parameter4_type { get; set; }

		[global::ProtoBuf.ProtoMember(8185)]
		public string parameter5_default { get; set; }

		[global::ProtoBuf.ProtoMember(8186)]
		public string parameter5_id { get; set; }

		[global::ProtoBuf.ProtoMember(8187)]
		public string parameter5_title { get; set; }

		[global::ProtoBuf.ProtoMember(8188)]
		public string parameter5_type { get; set; }

		[global::ProtoBuf.ProtoMember(8189)]
		public string query_description { get; set; }

		[global::ProtoBuf.ProtoMember(8190)]
		public string query_name { get; set; }

		[global::ProtoBuf.ProtoMember(8191)]
		public string query_text { get; set; }

		[global::ProtoBuf.ProtoMember(8192)]
		public string query_title { get; set; }

		[global::ProtoBuf.ProtoMember(8193)]
		public string query_type { get; set; }

		/// <summary>
		/// The override tags the base class's rec_guid within this class's own number range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8194)]
		public override byte[] rec_guid { get; set; }

		[global::ProtoBuf.ProtoMember(8195)]
		public string result_structure { get; set; }
		#region Streaming Properties
		/// <summary>
		/// Writes a length prefix and then the message, so multiple definitions can share one
		/// stream.
		/// </summary>
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merges into this object rather than creating a new one. Values missing from the message
		/// are left as they were, which is an empty string after construction.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of QUERY_DEFINITION_DISTRICT_dto
} // end of namespace DataTransferObjects
