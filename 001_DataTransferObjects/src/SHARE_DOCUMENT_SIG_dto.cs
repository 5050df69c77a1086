using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table share_document_sig
	/// </summary>

	[ProtoContract()]
	public class SHARE_DOCUMENT_SIG_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SHARE_DOCUMENT_SIG_dto ()
		{
			// protobuf-net calls this constructor during deserialization, so string fields missing
			// from a message read as empty. The timestamp and byte arrays start as null.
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
			// Every string property must be listed; one left out starts as null.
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
				// Field numbers, not names or declaration order, decide placement: signature is
				// 9528 and signature_timestamp is 9529, yet both are declared after sig_title at
				// 9531. These numbers differ from SHARE_DOCUMENT_SIG_DISTRICT_dto's 1 to 16, so
				// the two types cannot read each other's bytes. Numbers this high take a
				// three-byte tag.
				Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_SIG_dto>(ms, this, PrefixStyle.Base128);

				// The copy is taken inside the block, before the stream is disposed, and it
				// includes the length prefix.
				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//cert_id
		/// <summary>
		/// DTO Property: cert_id
		/// </summary>
		[ProtoMember(9518)]
		public string cert_id { get; set; }

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(9519)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//declared_signature
		/// <summary>
		/// DTO Property: declared_signature
		/// </summary>
		[ProtoMember(9520)]
		public string declared_signature { get; set; }

		//PropertyVariableNameCamelCase
		//document_id
		/// <summary>
		/// DTO Property: document_id
		/// </summary>
		[ProtoMember(9521)]
		public string document_id { get; set; }

		//PropertyVariableNameCamelCase
		//gc_source
		/// <summary>
		/// DTO Property: gc_source
		/// </summary>
		[ProtoMember(9522)]
		public string gc_source { get; set; }

		//PropertyVariableNameCamelCase
		//ktr_staff_gref
		/// <summary>
		/// Protobuf property: ktr_staff_gref normal byte array
		/// </summary>
		[ProtoMember(9523)]
		public byte[] ktr_staff_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: ktr_staff_gref
		/// </summary>
		public Guid ktr_staff_gref_GUID
		{
			// This is computed on each read and has no ProtoMember, so only ktr_staff_gref goes on
			// the wire.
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
		[ProtoMember(9526)]
		public override byte[] rec_guid { get; set; }

		//PropertyVariableNameCamelCase
		//share_document_store_gref
		/// <summary>
		/// Protobuf property: share_document_store_gref normal byte array
		/// </summary>
		[ProtoMember(9527)]
		public byte[] share_document_store_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: share_document_store_gref
		/// </summary>
		public Guid share_document_store_gref_GUID
		{
			// This is derived on each read and is never serialized. A null
			// share_document_store_gref yields Guid.Empty.
			get
			{
				if (share_document_store_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(share_document_store_gref);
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
		[ProtoMember(9530)]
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
		[ProtoMember(9531)]
		public string sig_title { get; set; }

		//PropertyVariableNameCamelCase
		//signature
		/// <summary>
		/// DTO Property: signature
		/// </summary>
		[ProtoMember(9528)]
		public string signature { get; set; }

		//PropertyVariableNameCamelCase
		//signature_timestamp
		/// <summary>
		/// DTO Property: signature_timestamp
		/// </summary>
		[ProtoMember(9529)]
		public DateTime? signature_timestamp { get; set; }

		//PropertyVariableNameCamelCase
		//staff_gref
		/// <summary>
		/// Protobuf property: staff_gref normal byte array
		/// </summary>
		[ProtoMember(9532)]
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
		[ProtoMember(9534)]
		public string tta_data { get; set; }

		//PropertyVariableNameCamelCase
		//tta_sig
		/// <summary>
		/// DTO Property: tta_sig
		/// </summary>
		[ProtoMember(9535)]
		public string tta_sig { get; set; }

		//PropertyVariableNameCamelCase
		//user_guid
		/// <summary>
		/// Protobuf property: user_guid normal byte array
		/// </summary>
		[ProtoMember(9536)]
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
			// Writes at the current position with a varint length prefix, appending one record per
			// call.
			Serializer.SerializeWithLengthPrefix<SHARE_DOCUMENT_SIG_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Fields present in the record overwrite this instance, and absent ones keep their
			// current values, so load into a fresh instance for an exact copy.
			Serializer.MergeWithLengthPrefix<SHARE_DOCUMENT_SIG_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
