/*
 * Holds one QC requirements record as protobuf-net properties and moves it to and from bytes. The
 * constructor first fills every string property with an empty string. ToProtoBufByteArray and
 * SaveToStream then write the same length-prefixed message, and LoadFromStream reads one such
 * message back into an existing instance. The two Guid properties are read-only views over
 * byte-array fields and are not part of the wire format.
 */
using ProtoBuf;

using System;
using System.IO;

using SOLRITRA.SimpleLib;
namespace DataTransferObjects {
	/// <summary>
	/// ProtoContract serializes members by their ProtoMember numbers rather than by name. This
	/// class uses tags from 8126 to 8164, so a property can be renamed freely, but changing or
	/// reusing a tag makes previously written bytes read into the wrong field.
	/// </summary>
	[ProtoContract]
	public class QC_REQUIREMENTS_dto : DataTransferObject {

		public QC_REQUIREMENTS_dto() {
			SetStandardDefaults();
		}

		/// <summary>
		/// Only the strings get defaults; the nullable dates and byte arrays stay null, and the int
		/// and decimal fields stay 0.
		/// </summary>
		private void SetStandardDefaults() {
			block_ktr_changes = "";
			capacity = "";
			concur = "";
			contract_id = "";
			descrip = "";
			id = "";
			location = "";
			paragraph = "";
			performed = "";
			qaverify = "";
			qcqa_no = "";
			reissue = "";
			req_qa = "";
			results = "";
			retest_of = "";
			section = "";
			status_owner = "";
			tp_from = "";
			tp_to = "";
			tp_type = "";
			unit = "";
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
				// ToArray copies the written bytes out before the using block disposes the stream.
				// The array starts with a base-128 varint length, so it must be read with a
				// length-prefix-aware call such as LoadFromStream, not with a plain Deserialize.
				return mS.ToArray();
			}
		}


		[global::ProtoBuf.ProtoMember(8126)]
		public byte[] activity_desc_gref { get; set; }
		/// <summary>
		/// This Guid view is computed on each get and carries no ProtoMember, so it is never
		/// serialized. A null activity_desc_gref yields Guid.Empty instead of throwing.
		/// </summary>
		public Guid activity_desc_gref_GUID {
			get {
				return (activity_desc_gref != null) ? activity_desc_gref.NormalByteArrayToGuid() : Guid.Empty;
			}
		}


		[global::ProtoBuf.ProtoMember(8127)]
		public string block_ktr_changes { get; set; }

		[global::ProtoBuf.ProtoMember(8128)]
		public string capacity { get; set; }

		[global::ProtoBuf.ProtoMember(8129)]
		public string concur { get; set; }

		[global::ProtoBuf.ProtoMember(8130)]
		public string contract_id { get; set; }

		[global::ProtoBuf.ProtoMember(8131)]
		public DateTime? date_qa { get; set; }

		[global::ProtoBuf.ProtoMember(8132)]
		public DateTime? date_qc { get; set; }

		[global::ProtoBuf.ProtoMember(8133)]
		public string descrip { get; set; }

		[global::ProtoBuf.ProtoMember(8134)]
		public string id { get; set; }

		[global::ProtoBuf.ProtoMember(8135)]
		public int laglead { get; set; }

		[global::ProtoBuf.ProtoMember(8136)]
		public string location { get; set; }

		[global::ProtoBuf.ProtoMember(8137)]
		public string paragraph { get; set; }

		[global::ProtoBuf.ProtoMember(8138)]
		public string performed { get; set; }

		[global::ProtoBuf.ProtoMember(8140)]
		public string qaverify { get; set; }

		[global::ProtoBuf.ProtoMember(8143)]
		public string qcqa_no { get; set; }

		[global::ProtoBuf.ProtoMember(8145)]
		public decimal quantity { get; set; }

		/// <summary>
		/// The base class declares rec_guid, and each subclass supplies its own tag from its own
		/// range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8146)]
		public override byte[] rec_guid { get; set; }

		[global::ProtoBuf.ProtoMember(8147)]
		public string reissue { get; set; }

		[global::ProtoBuf.ProtoMember(8148)]
		public decimal remaining { get; set; }

		[global::ProtoBuf.ProtoMember(8149)]
		public string req_qa { get; set; }

		[global::ProtoBuf.ProtoMember(8150)]
		public string results { get; set; }

		[global::ProtoBuf.ProtoMember(8151)]
		public string retest_of { get; set; }

		[global::ProtoBuf.ProtoMember(8152)]
		public string section { get; set; }

		[global::ProtoBuf.ProtoMember(8153)]
		public string status_owner { get; set; }

		[global::ProtoBuf.ProtoMember(8154)]
		public int status_version { get; set; }

		[global::ProtoBuf.ProtoMember(8156)]
		public DateTime? test_result_date { get; set; }

		[global::ProtoBuf.ProtoMember(8157)]
		public decimal totunits { get; set; }

		[global::ProtoBuf.ProtoMember(8158)]
		public string tp_from { get; set; }

		[global::ProtoBuf.ProtoMember(8159)]
		public string tp_to { get; set; }

		[global::ProtoBuf.ProtoMember(8160)]
		public string tp_type { get; set; }

		[global::ProtoBuf.ProtoMember(8161)]
		public decimal tranunits { get; set; }

		[global::ProtoBuf.ProtoMember(8162)]
		public string unit { get; set; }

		[global::ProtoBuf.ProtoMember(8163)]
		public decimal unitcost { get; set; }

		[global::ProtoBuf.ProtoMember(8164)]
		public byte[] units_gref { get; set; }
		public Guid units_gref_GUID {
			get {
				return (units_gref != null) ? units_gref.NormalByteArrayToGuid() : Guid.Empty;
			}
		}
		#region Streaming Properties
		/// <summary>
		/// Each call appends one varint length and then the message at the stream's current
		/// position, so several records can be written back to back and read in the same order.
		/// </summary>
		public void SaveToStream(Stream s) {
			ProtoBuf.Serializer.SerializeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}

		/// <summary>
		/// Merge fills this instance in place. Fields absent from the message keep their current
		/// values, so a fresh instance keeps its empty strings, while a reused instance keeps data
		/// from the previous record.
		/// </summary>
		public void LoadFromStream(Stream s) {
			ProtoBuf.Serializer.MergeWithLengthPrefix(s, this, ProtoBuf.PrefixStyle.Base128);
		}
		#endregion // Streaming Properties

	} // end of QC_REQUIREMENTS_dto
} // end of namespace DataTransferObjects
