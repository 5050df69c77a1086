using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table share_document_sig_district
	/// </summary>

	[ProtoContract()]
	public class SHARE_DOCUMENT_SIG_DISTRICT_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SHARE_DOCUMENT_SIG_DISTRICT_dto ()
		{
			// protobuf-net runs this constructor on deserialization, so string fields missing from
			// a message read as empty. The timestamp and all byte arrays start as null.
			SetStandardDefaults();
		}

		/// <summary>
		/// DTO Method that sets all string properties to their default values.
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S4274:Checks the Assert condition is not redundant which indicates assert might not be effective to detect errors")]
		private void SetStandardDefaults()
		{
			//Default for string fields
			cert_id = "";
			// A string property left out of this list starts as null.
			contract_id = "";
			declared_signature = "";
			document_id = "";
			gc_source = "";
			sig_title = "";
			signature = "";
			tta_data = "";
			tta_sig = "";
		}

		///<summary>
		///DTO Method that returns a protobuf representation of the current BDT Object
		///</summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// This type uses field numbers 1 to 16, while SHARE_DOCUMENT_SIG_dto uses 9518 and
				// up. Bytes from one type therefore do not load into the other, even though the
				// properties match. Fields 1 to 15 take a one-byte tag. Field 16 takes two bytes,
				// since (16 << 3) | 2 = 130, which is over 127.
				Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_SIG_DISTRICT_dto>(ms, this, PrefixStyle.Base128);

				// The copy is taken inside the block, before the stream is disposed, and it
				// includes the varint length prefix.
				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//cert_id
		/// <summary>
		/// DTO Property: cert_id
		/// </summary>
		[ProtoMember(1)]
		public string cert_id { get; set; }

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(2)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//declared_signature
		/// <summary>
		/// DTO Property: declared_signature
		/// </summary>
		[ProtoMember(3)]
		public string declared_signature { get; set; }

		//PropertyVariableNameCamelCase
		//document_id
		/// <summary>
		/// DTO Property: document_id
		/// </summary>
		[ProtoMember(4)]
		public string document_id { get; set; }

		//PropertyVariableNameCamelCase
		//gc_source
		/// <summary>
		/// DTO Property: gc_source
		/// </summary>
		[ProtoMember(5)]
		public string gc_source { get; set; }

		//PropertyVariableNameCamelCase
		//ktr_staff_gref
		/// <summary>
		/// Protobuf property: ktr_staff_gref normal byte array
		/// </summary>
		[ProtoMember(6)]
		public byte[] ktr_staff_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: ktr_staff_gref
		/// </summary>
		public Guid ktr_staff_gref_GUID
		{
			// This is computed on each read and has no ProtoMember, so only ktr_staff_gref is
			// serialized.
			get
			{
				// Only null is tested; any other array goes to the converter unchanged.
				if (ktr_staff_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(ktr_staff_gref);
				}
				else
				{
					// A missing reference reads as Guid.Empty instead of throwing.
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//rec_guid
		/// <summary>
		/// DTO Property: rec_guid
		/// </summary>
		[ProtoMember(7)]
		public override byte[] rec_guid { get; set; }

		//PropertyVariableNameCamelCase
		//share_document_store_district_gref
		/// <summary>
		/// Protobuf property: share_document_store_district_gref normal byte array
		/// </summary>
		[ProtoMember(8)]
		public byte[] share_document_store_district_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: share_document_store_district_gref
		/// </summary>
		public Guid share_document_store_district_gref_GUID
		{
			// This is derived on each read and is never serialized. A null
			// share_document_store_district_gref yields Guid.Empty.
			get
			{
				if (share_document_store_district_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(share_document_store_district_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//sig_guid
		/// <summary>
		/// Protobuf property: sig_guid normal byte array
		/// </summary>
		[ProtoMember(9)]
		public byte[] sig_guid { get; set; }

		/// <summary>
		/// Guid for Protobuf property: sig_guid
		/// </summary>
		public Guid sig_guid_GUID
		{
			// This is derived on each read and is never serialized. A null sig_guid yields
			// Guid.Empty.
			get
			{
				if (sig_guid != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(sig_guid);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//sig_title
		/// <summary>
		/// DTO Property: sig_title
		/// </summary>
		[ProtoMember(10)]
		public string sig_title { get; set; }

		//PropertyVariableNameCamelCase
		//signature
		/// <summary>
		/// DTO Property: signature
		/// </summary>
		[ProtoMember(11)]
		public string signature { get; set; }

		//PropertyVariableNameCamelCase
		//signature_timestamp
		/// <summary>
		/// DTO Property: signature_timestamp
		/// </summary>
		[ProtoMember(12)]
		public DateTime? signature_timestamp { get; set; }

		//PropertyVariableNameCamelCase
		//staff_gref
		/// <summary>
		/// Protobuf property: staff_gref normal byte array
		/// </summary>
		[ProtoMember(13)]
		public byte[] staff_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: staff_gref
		/// </summary>
		public Guid staff_gref_GUID
		{
			// This is derived on each read and is never serialized. A null staff_gref yields
			// Guid.Empty.
			get
			{
				if (staff_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(staff_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//tta_data
		/// <summary>
		/// DTO Property: tta_data
		/// </summary>
		[ProtoMember(14)]
		public string tta_data { get; set; }

		//PropertyVariableNameCamelCase
		//tta_sig
		/// <summary>
		/// DTO Property: tta_sig
		/// </summary>
		[ProtoMember(15)]
		public string tta_sig { get; set; }

		//PropertyVariableNameCamelCase
		//user_guid
		/// <summary>
		/// Protobuf property: user_guid normal byte array
		/// </summary>
		[ProtoMember(16)]
		public byte[] user_guid { get; set; }

		/// <summary>
		/// Guid for Protobuf property: user_guid
		/// </summary>
		public Guid user_guid_GUID
		{
			// This is derived on each read and is never serialized. A null user_guid yields
			// Guid.Empty.
			get
			{
				if (user_guid != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(user_guid);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		/// <summary>
		/// DTO method to serialize stream.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the current position, so repeated calls append prefixed records back to
			// back.
			Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_SIG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Merges one record into this instance, and fields absent from it keep their current
			// values. Records written by SHARE_DOCUMENT_SIG_dto use other field numbers and fill
			// nothing here.
			Serializer.MergeWithLengthPrefix<SHARE_DOCUMENT_SIG_DISTRICT_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
