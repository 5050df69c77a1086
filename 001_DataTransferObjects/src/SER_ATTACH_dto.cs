using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table ser_attach
	/// </summary>

	[ProtoContract()]
	public class SER_ATTACH_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SER_ATTACH_dto ()
		{
			// Only the string fields get defaults. The int fields start at 0, and the dates and
			// byte arrays start as null, both when constructed and when a message omits them.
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
			// A string property left out of this list starts as null instead of empty.
			description = "";
			filename = "";
			govt_only = "";
			ser_attach_no = "";
			ser_id = "";
			title = "";
		}

		///<summary>
		///DTO Method that returns a protobuf representation of the current BDT Object
		///</summary>
		public override byte[] ToProtoBufByteArray()
		{
			// The output matches SaveToStream's format, so it can be read back with
			// LoadFromStream.
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// The varint length prefix lets several attachment records share one stream. The
				// ProtoMember numbers, not the property names, decide which value lands where on
				// load.
				Serializer.SerializeWithLengthPrefix<SER_ATTACH_dto>(ms, this, PrefixStyle.Base128);

				// The copy is taken inside the block, before the stream is disposed.
				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//attachment_crc
		/// <summary>
		/// DTO Property: attachment_crc
		/// </summary>
		[ProtoMember(9444)]
		public int attachment_crc { get; set; }

		//PropertyVariableNameCamelCase
		//attachment_h
		/// <summary>
		/// DTO Property: attachment_h
		/// </summary>
		[ProtoMember(9445)]
		public byte[] attachment_h { get; set; }

		//PropertyVariableNameCamelCase
		//attachment_qa
		/// <summary>
		/// DTO Property: attachment_qa
		/// </summary>
		[ProtoMember(9446)]
		public int attachment_qa { get; set; }

		//PropertyVariableNameCamelCase
		//attachment_qc
		/// <summary>
		/// DTO Property: attachment_qc
		/// </summary>
		[ProtoMember(9447)]
		public int attachment_qc { get; set; }

		//PropertyVariableNameCamelCase
		//attachment_size
		/// <summary>
		/// DTO Property: attachment_size
		/// </summary>
		[ProtoMember(9448)]
		public int attachment_size { get; set; }

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(9449)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//created
		/// <summary>
		/// DTO Property: created
		/// </summary>
		[ProtoMember(9450)]
		public DateTime? created { get; set; }

		//PropertyVariableNameCamelCase
		//description
		/// <summary>
		/// DTO Property: description
		/// </summary>
		[ProtoMember(9451)]
		public string description { get; set; }

		//PropertyVariableNameCamelCase
		//edited
		/// <summary>
		/// DTO Property: edited
		/// </summary>
		[ProtoMember(9452)]
		public DateTime? edited { get; set; }

		//PropertyVariableNameCamelCase
		//filename
		/// <summary>
		/// DTO Property: filename
		/// </summary>
		[ProtoMember(9453)]
		public string filename { get; set; }

		//PropertyVariableNameCamelCase
		//govt_only
		/// <summary>
		/// DTO Property: govt_only
		/// </summary>
		[ProtoMember(9454)]
		public string govt_only { get; set; }

		//PropertyVariableNameCamelCase
		//gr_owner
		/// <summary>
		/// DTO Property: gr_owner
		/// </summary>
		[ProtoMember(9455)]
		public int gr_owner { get; set; }

		//PropertyVariableNameCamelCase
		//rec_guid
		/// <summary>
		/// DTO Property: rec_guid
		/// </summary>
		[ProtoMember(9460)]
		public override byte[] rec_guid { get; set; }

		//PropertyVariableNameCamelCase
		//ser_attach_no
		/// <summary>
		/// DTO Property: ser_attach_no
		/// </summary>
		[ProtoMember(9461)]
		public string ser_attach_no { get; set; }

		//PropertyVariableNameCamelCase
		//ser_id
		/// <summary>
		/// DTO Property: ser_id
		/// </summary>
		[ProtoMember(9462)]
		public string ser_id { get; set; }

		//PropertyVariableNameCamelCase
		//ser_log_gref
		/// <summary>
		/// Protobuf property: ser_log_gref normal byte array
		/// </summary>
		[ProtoMember(9463)]
		public byte[] ser_log_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: ser_log_gref
		/// </summary>
		public Guid ser_log_gref_GUID
		{
			// This is computed on every read and carries no ProtoMember, so it is never
			// serialized; only ser_log_gref is.
			get
			{
				// Only null is checked here. An array of any other length is handed to the
				// converter unchanged.
				if (ser_log_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(ser_log_gref);
				}
				else
				{
					// A missing reference reads as Guid.Empty instead of throwing.
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//thumbnail_image_h
		/// <summary>
		/// DTO Property: thumbnail_image_h
		/// </summary>
		[ProtoMember(9466)]
		public byte[] thumbnail_image_h { get; set; }

		//PropertyVariableNameCamelCase
		//title
		/// <summary>
		/// DTO Property: title
		/// </summary>
		[ProtoMember(9467)]
		public string title { get; set; }

	
		/// <summary>
		/// DTO method to serialize stream.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the current position, so repeated calls append records one after another.
			Serializer.SerializeWithLengthPrefix<SER_ATTACH_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Fields present in the record overwrite this instance, and absent ones keep their
			// current values, so use a fresh instance to get an exact copy.
			Serializer.MergeWithLengthPrefix<SER_ATTACH_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
