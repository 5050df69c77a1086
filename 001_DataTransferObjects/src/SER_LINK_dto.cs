using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table ser_link
	/// </summary>

	[ProtoContract()]
	public class SER_LINK_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SER_LINK_dto ()
		{
			// protobuf-net runs this constructor when deserializing, so strings missing from a
			// message read as empty. gr_owner stays 0 and the byte arrays stay null.
			SetStandardDefaults();
		}

		/// <summary>
		/// DTO Method that sets all string properties to their default values.
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S4274:Checks the Assert condition is not redundant which indicates assert might not be effective to detect errors")]
		private void SetStandardDefaults()
		{
			//Default for string fields
			contract_id = "";
			// A string property added later and not listed here starts as null.
			govt_only = "";
			ser_ans = "";
			ser_id = "";
		}

		///<summary>
		///DTO Method that returns a protobuf representation of the current BDT Object
		///</summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The length prefix matches SaveToStream and LoadFromStream, so these bytes can be
				// read back with LoadFromStream.
				Serializer.SerializeWithLengthPrefix<SER_LINK_dto>(ms, this, PrefixStyle.Base128);

				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(9468)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//govt_only
		/// <summary>
		/// DTO Property: govt_only
		/// </summary>
		[ProtoMember(9469)]
		public string govt_only { get; set; }

		//PropertyVariableNameCamelCase
		//gr_owner
		/// <summary>
		/// DTO Property: gr_owner
		/// </summary>
		[ProtoMember(9470)]
		public int gr_owner { get; set; }

		//PropertyVariableNameCamelCase
		//rec_guid
		/// <summary>
		/// DTO Property: rec_guid
		/// </summary>
		[ProtoMember(9475)]
		public override byte[] rec_guid { get; set; }

		//PropertyVariableNameCamelCase
		//ser_ans
		/// <summary>
		/// DTO Property: ser_ans
		/// </summary>
		[ProtoMember(9476)]
		public string ser_ans { get; set; }

		//PropertyVariableNameCamelCase
		//ser_id
		/// <summary>
		/// DTO Property: ser_id
		/// </summary>
		[ProtoMember(9477)]
		public string ser_id { get; set; }

		//PropertyVariableNameCamelCase
		//ser_log_gref
		/// <summary>
		/// Protobuf property: ser_log_gref normal byte array
		/// </summary>
		[ProtoMember(9478)]
		public byte[] ser_log_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: ser_log_gref
		/// </summary>
		public Guid ser_log_gref_GUID
		{
			// This is derived on each read and has no ProtoMember, so it never goes on the wire.
			get
			{
				// Only null is tested; any non-null array goes straight to the converter.
				if (ser_log_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(ser_log_gref);
				}
				else
				{
					// A missing reference reads as Guid.Empty.
					return Guid.Empty;
				}
			}
		}
		/// <summary>
		/// DTO method to serialize stream.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			Serializer.SerializeWithLengthPrefix<SER_LINK_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Absent fields keep their current values instead of being reset.
			Serializer.MergeWithLengthPrefix<SER_LINK_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
