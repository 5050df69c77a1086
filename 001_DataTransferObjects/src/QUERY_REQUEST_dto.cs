using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Number 8237 is unused, and use_count (8239) is declared before user_scope (8238). Only the
	/// numbers decide the wire layout, not declaration order.
	/// </summary>
	[ProtoContract]
	public class QUERY_REQUEST_dto : DataTransferObject {

		public QUERY_REQUEST_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Only the seven strings get defaults. last_use_dt and rec_timestamp stay null, and
		/// district_scope, use_count and user_scope stay zero.
		/// </summary>
		private void SetStandardDefaults() {
			approver = "";
			author = "";
			eroc_code = "";
			govt_only = "";
			query_description = "";
			query_test = "";
			query_title = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			// Writes the same length-prefixed bytes SaveToStream would. ToArray copies them before
			// the using block disposes the stream.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8226)]
		public string approver { get; set; }

		[global::ProtoBuf.ProtoMember(8227)]
		public string author { get; set; }

		[global::ProtoBuf.ProtoMember(8228)]
		public int district_scope { get; set; }

		[global::ProtoBuf.ProtoMember(8229)]
		public string eroc_code { get; set; }

		[global::ProtoBuf.ProtoMember(8230)]
		public string govt_only { get; set; }

		[global::ProtoBuf.ProtoMember(8231)]
		public DateTime? last_use_dt { get; set; }

		[global::ProtoBuf.ProtoMember(8232)]
		public string query_description { get; set; }

		[global::ProtoBuf.ProtoMember(8233)]
		public string query_test { get; set; }

		[global::ProtoBuf.ProtoMember(8234)]
		public string query_title { get; set; }

		[global::ProtoBuf.ProtoMember(8235)]
		public override byte[] rec_guid { get; set; }

		[global::ProtoBuf.ProtoMember(8236)]
		public DateTime? rec_timestamp { get; set; }

		[global::ProtoBuf.ProtoMember(8239)]
		public int use_count { get; set; }

		[global::ProtoBuf.ProtoMember(8238)]
		public int user_scope { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			// Members absent from the message keep their current values in this instance.
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of QUERY_REQUEST_dto
} // end of namespace DataTransferObjects
