using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// Field numbers 8240 to 8248 identify these members on the wire and must stay fixed for
	/// existing data to load.
	/// </summary>
	[ProtoContract]
	public class QUERY_REQUEST_PARAMS_dto : DataTransferObject {

		public QUERY_REQUEST_PARAMS_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Strings default to "". maxlength stays zero, and query_id, rec_guid and rec_timestamp
		/// stay null until set or loaded.
		/// </summary>
		private void SetStandardDefaults() {
			eroc_code = "";
			govt_only = "";
			param_title = "";
			param_type = "";
			param_value = "";
		}
		/// <summary>
		/// Convert the current DataTransferObject into a ProtoBuf byte array.
		/// * Calls RMS.SimpleLib.MemoryStreamProvider to obtain a MemoryStream.
		/// * Write the public properties of the DataTransferObject instance, length-prefixed,
		/// to the returned byte array using protobuf serialization.
		/// </summary>
		/// <returns>A byte[] containing the DataTransferObject serialized as ProtoBuf.</returns>

		public override byte[] ToProtoBufByteArray() {
			// Output is a varint length followed by the body, for example a one-byte prefix for a
			// 60-byte body. It is copied out before disposal.
			using (System.IO.MemoryStream mS = global::SOLRITRA.SimpleLib.MemoryStreamProvider.Instance.GetMemoryStream()) {
				ProtoBuf.Serializer.SerializeWithLengthPrefix(mS, this, ProtoBuf.PrefixStyle.Base128);
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8240)]
		public string eroc_code { get; set; }

		[global::ProtoBuf.ProtoMember(8241)]
		public string govt_only { get; set; }

		[global::ProtoBuf.ProtoMember(8242)]
		public int maxlength { get; set; }

		[global::ProtoBuf.ProtoMember(8243)]
		public string param_title { get; set; }

		[global::ProtoBuf.ProtoMember(8244)]
		public string param_type { get; set; }

		[global::ProtoBuf.ProtoMember(8245)]
		public string param_value { get; set; }

		[global::ProtoBuf.ProtoMember(8246)]
		public byte[] query_id { get; set; }
		/// <summary>
		/// Has no ProtoMember and is never sent. A null query_id gives Guid.Empty.
		/// </summary>
		public Guid query_id_GUID {
			get {
				return (query_id != null) ? query_id.NormalByteArrayToGuid() : Guid.Empty;
			}
		}

		[global::ProtoBuf.ProtoMember(8247)]
		public override byte[] rec_guid { get; set; }

		[global::ProtoBuf.ProtoMember(8248)]
		public DateTime? rec_timestamp { get; set; }
		#region Streaming Properties
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		public void LoadFromStream(Stream s) {
			// Merges into this instance and leaves unsent members unchanged.
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of QUERY_REQUEST_PARAMS_dto
} // end of namespace DataTransferObjects
