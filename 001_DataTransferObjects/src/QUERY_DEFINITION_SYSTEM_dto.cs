/*
 * Holds one system-level query definition with the same shape as the district version but without
 * eroc_code: the query's text and descriptive fields, plus five parameter slots of id, title, type
 * and default. The constructor sets every string to an empty string. ToProtoBufByteArray or
 * SaveToStream writes a varint-length-prefixed protobuf message, and LoadFromStream merges one
 * back in.
 */
using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Members serialize under ProtoMember tags 8196 to 8225, which do not overlap the district
	/// class's 8165 to 8195. Tags must stay fixed for stored data to deserialize correctly.
	/// </summary>
	[ProtoContract]
	public class QUERY_DEFINITION_SYSTEM_dto : DataTransferObject {

		public QUERY_DEFINITION_SYSTEM_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Only rec_guid escapes this blanking and stays null until it is set or loaded.
		/// </summary>
		private void SetStandardDefaults() {
			approval_line = "";
			author = "";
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
				// ToArray snapshots the stream contents before disposal; the length prefix is
				// included, so readers need LoadFromStream or an equivalent length-prefixed read.
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8196)]
		public string approval_line { get; set; }

		[global::ProtoBuf.ProtoMember(8197)]
		public string author { get; set; }

		[global::ProtoBuf.ProtoMember(8198)]
		public string is_private { get; set; }

		/// <summary>
		/// Each parameter slot takes four consecutive tags starting at 8199, so slot 5 occupies
		/// 8215 to 8218.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8199)]
		public string parameter1_default { get; set; }

		[global::ProtoBuf.ProtoMember(8200)]
		public string parameter1_id { get; set; }

		[global::ProtoBuf.ProtoMember(8201)]
		public string parameter1_title { get; set; }

		[global::ProtoBuf.ProtoMember(8202)]
		public string parameter1_type { get; set; }

		[global::ProtoBuf.ProtoMember(8203)]
		public string parameter2_default { get; set; }

		[global::ProtoBuf.ProtoMember(8204)]
		public string parameter2_id { get; set; }

		[global::ProtoBuf.ProtoMember(8205)]
		public string parameter2_title { get; set; }

		[global::ProtoBuf.ProtoMember(8206)]
		public string parameter2_type { get; set; }

		[global::ProtoBuf.ProtoMember(8207)]
		public string parameter3_default { get; set; }

		[global::ProtoBuf.ProtoMember(8208)]
		public string parameter3_id { get; set; }

		[global::ProtoBuf.ProtoMember(8209)]
		public string parameter3_title { get; set; }

		[global::ProtoBuf.ProtoMember(8210)]
		public string parameter3_type { get; set; }

		[global::ProtoBuf.ProtoMember(8211)]
		public string parameter4_default { get; set; }

		[global::ProtoBuf.ProtoMember(8212)]
		public string parameter4_id { get; set; }

		[global::ProtoBuf.ProtoMember(8213)]
		public string parameter4_title { get; set; }

		[global::ProtoBuf.ProtoMember(8214)]
		public string parameter4_type { get; set; }

		[global::ProtoBuf.ProtoMember(8215)]
		public string parameter5_default { get; set; }

		[global::ProtoBuf.ProtoMember(8216)]
		public string parameter5_id { get; set; }

		[global::ProtoBuf.ProtoMember(8217)]
		public string parameter5_title { get; set; }

		[global::ProtoBuf.ProtoMember(8218)]
		public string parameter5_type { get; set; }

		[global::ProtoBuf.ProtoMember(8219)]
		public string query_description { get; set; }

		[global::ProtoBuf.ProtoMember(8220)]
		public string query_name { get; set; }

		[global::ProtoBuf.ProtoMember(8221)]
		public string query_text { get; set; }

		[global::ProtoBuf.ProtoMember(8222)]
		public string query_title { get; set; }

		[global::ProtoBuf.ProtoMember(8223)]
		public string query_type { get; set; }

		/// <summary>
		/// The base rec_guid gets a tag from this class's range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8224)]
		public override byte[] rec_guid { get; set; }

		[global::ProtoBuf.ProtoMember(8225)]
		public string result_structure { get; set; }
		#region Streaming Properties
		/// <summary>
		/// Appends one length-prefixed message at the current position, so records can be batched
		/// on one stream.
		/// </summary>
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merging leaves fields that are absent from the message unchanged, so reusing one
		/// instance for several reads can carry values over from the earlier record.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of QUERY_DEFINITION_SYSTEM_dto
} // end of namespace DataTransferObjects
