using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table ser_log
	/// </summary>

	[ProtoContract()]
	public class SER_LOG_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SER_LOG_dto ()
		{
			// protobuf-net calls this constructor when it creates an instance during
			// deserialization, so string fields missing from a message read as empty strings. The
			// ints order_no and gr_owner start at 0, and the dates and byte-array references start
			// as null.
			SetStandardDefaults();
		}

		/// <summary>
		/// DTO Method that sets all string properties to their default values.
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S4274:Checks the Assert condition is not redundant which indicates assert might not be effective to detect errors")]
		private void SetStandardDefaults()
		{
			//Default for string fields
			ans_by = "";
			// Every string property must appear in this list; a missing one starts as null.
			ans_link = "";
			attachment = "";
			coe_completed = "";
			completed = "";
			contract_id = "";
			emp_id_no = "";
			file_id = "";
			fl_code = "";
			generated = "";
			gov_created = "";
			govt_only = "";
			ktr_completed = "";
			pc_no = "";
			remarks = "";
			req = "";
			route = "";
			sent = "";
			ser_id = "";
			template_id = "";
			title = "";
			unresolved = "";
		}

		///<summary>
		///DTO Method that returns a protobuf representation of the current BDT Object
		///</summary>
		public override byte[] ToProtoBufByteArray()
		{
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Each field is identified by its ProtoMember number, not its name or position:
				// gov_created is 9494 though it is declared after govt_only at 9493. No property
				// here uses 9501 to 9504 or 9514, and a field with such a number in incoming data
				// is skipped on load.
				Serializer.SerializeWithLengthPrefix<SER_LOG_dto>(ms, this, PrefixStyle.Base128);

				// The copy is taken inside the block, before the stream is disposed, and it
				// includes the length prefix.
				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//ans_by
		/// <summary>
		/// DTO Property: ans_by
		/// </summary>
		[ProtoMember(9480)]
		public string ans_by { get; set; }

		//PropertyVariableNameCamelCase
		//ans_date
		/// <summary>
		/// DTO Property: ans_date
		/// </summary>
		[ProtoMember(9481)]
		public DateTime? ans_date { get; set; }

		//PropertyVariableNameCamelCase
		//ans_due
		/// <summary>
		/// DTO Property: ans_due
		/// </summary>
		[ProtoMember(9482)]
		public DateTime? ans_due { get; set; }

		//PropertyVariableNameCamelCase
		//ans_link
		/// <summary>
		/// DTO Property: ans_link
		/// </summary>
		[ProtoMember(9483)]
		public string ans_link { get; set; }

		//PropertyVariableNameCamelCase
		//attachment
		/// <summary>
		/// DTO Property: attachment
		/// </summary>
		[ProtoMember(9484)]
		public string attachment { get; set; }

		//PropertyVariableNameCamelCase
		//coe_completed
		/// <summary>
		/// DTO Property: coe_completed
		/// </summary>
		[ProtoMember(9485)]
		public string coe_completed { get; set; }

		//PropertyVariableNameCamelCase
		//completed
		/// <summary>
		/// DTO Property: completed
		/// </summary>
		[ProtoMember(9486)]
		public string completed { get; set; }

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(9487)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//emp_id_no
		/// <summary>
		/// DTO Property: emp_id_no
		/// </summary>
		[ProtoMember(9488)]
		public string emp_id_no { get; set; }

		//PropertyVariableNameCamelCase
		//file_id
		/// <summary>
		/// DTO Property: file_id
		/// </summary>
		[ProtoMember(9489)]
		public string file_id { get; set; }

		//PropertyVariableNameCamelCase
		//fl_code
		/// <summary>
		/// DTO Property: fl_code
		/// </summary>
		[ProtoMember(9490)]
		public string fl_code { get; set; }

		//PropertyVariableNameCamelCase
		//fl_date
		/// <summary>
		/// DTO Property: fl_date
		/// </summary>
		[ProtoMember(9491)]
		public DateTime? fl_date { get; set; }

		//PropertyVariableNameCamelCase
		//generated
		/// <summary>
		/// DTO Property: generated
		/// </summary>
		[ProtoMember(9492)]
		public string generated { get; set; }

		//PropertyVariableNameCamelCase
		//gov_created
		/// <summary>
		/// DTO Property: gov_created
		/// </summary>
		[ProtoMember(9494)]
		public string gov_created { get; set; }

		//PropertyVariableNameCamelCase
		//govt_only
		/// <summary>
		/// DTO Property: govt_only
		/// </summary>
		[ProtoMember(9493)]
		public string govt_only { get; set; }

		//PropertyVariableNameCamelCase
		//gr_owner
		/// <summary>
		/// DTO Property: gr_owner
		/// </summary>
		[ProtoMember(9495)]
		public int gr_owner { get; set; }

		//PropertyVariableNameCamelCase
		//ktr_claims_gref
		/// <summary>
		/// Protobuf property: ktr_claims_gref normal byte array
		/// </summary>
		[ProtoMember(9496)]
		public byte[] ktr_claims_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: ktr_claims_gref
		/// </summary>
		public Guid ktr_claims_gref_GUID
		{
			// This is computed on each read and carries no ProtoMember, so only ktr_claims_gref is
			// serialized.
			get
			{
				// Only null is tested; an array of any other length is passed to the converter as
				// it is.
				if (ktr_claims_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(ktr_claims_gref);
				}
				else
				{
					// A missing reference reads as Guid.Empty instead of throwing.
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//ktr_completed
		/// <summary>
		/// DTO Property: ktr_completed
		/// </summary>
		[ProtoMember(9497)]
		public string ktr_completed { get; set; }

		//PropertyVariableNameCamelCase
		//order_no
		/// <summary>
		/// DTO Property: order_no
		/// </summary>
		[ProtoMember(9498)]
		public int order_no { get; set; }

		//PropertyVariableNameCamelCase
		//pc_log_gref
		/// <summary>
		/// Protobuf property: pc_log_gref normal byte array
		/// </summary>
		[ProtoMember(9499)]
		public byte[] pc_log_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: pc_log_gref
		/// </summary>
		public Guid pc_log_gref_GUID
		{
			// This is derived on each read and is never serialized. A null pc_log_gref yields
			// Guid.Empty.
			get
			{
				if (pc_log_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(pc_log_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//pc_no
		/// <summary>
		/// DTO Property: pc_no
		/// </summary>
		[ProtoMember(9500)]
		public string pc_no { get; set; }

		//PropertyVariableNameCamelCase
		//rcvd
		/// <summary>
		/// DTO Property: rcvd
		/// </summary>
		[ProtoMember(9505)]
		public DateTime? rcvd { get; set; }

		//PropertyVariableNameCamelCase
		//rec_guid
		/// <summary>
		/// DTO Property: rec_guid
		/// </summary>
		[ProtoMember(9506)]
		public override byte[] rec_guid { get; set; }

		//PropertyVariableNameCamelCase
		//remarks
		/// <summary>
		/// DTO Property: remarks
		/// </summary>
		[ProtoMember(9507)]
		public string remarks { get; set; }

		//PropertyVariableNameCamelCase
		//req
		/// <summary>
		/// DTO Property: req
		/// </summary>
		[ProtoMember(9508)]
		public string req { get; set; }

		//PropertyVariableNameCamelCase
		//rms_files_gref
		/// <summary>
		/// Protobuf property: rms_files_gref normal byte array
		/// </summary>
		[ProtoMember(9509)]
		public byte[] rms_files_gref { get; set; }

		/// <summary>
		/// Guid for Protobuf property: rms_files_gref
		/// </summary>
		public Guid rms_files_gref_GUID
		{
			// This is derived on each read and is never serialized. A null rms_files_gref yields
			// Guid.Empty.
			get
			{
				if (rms_files_gref != null)
				{
					return GuidExtensions.NormalByteArrayToGuid(rms_files_gref);
				}
				else
				{
					return Guid.Empty;
				}
			}
		}
		//PropertyVariableNameCamelCase
		//route
		/// <summary>
		/// DTO Property: route
		/// </summary>
		[ProtoMember(9510)]
		public string route { get; set; }

		//PropertyVariableNameCamelCase
		//sent
		/// <summary>
		/// DTO Property: sent
		/// </summary>
		[ProtoMember(9511)]
		public string sent { get; set; }

		//PropertyVariableNameCamelCase
		//ser_id
		/// <summary>
		/// DTO Property: ser_id
		/// </summary>
		[ProtoMember(9512)]
		public string ser_id { get; set; }

		//PropertyVariableNameCamelCase
		//staff_gref
		/// <summary>
		/// Protobuf property: staff_gref normal byte array
		/// </summary>
		[ProtoMember(9513)]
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
		//template_id
		/// <summary>
		/// DTO Property: template_id
		/// </summary>
		[ProtoMember(9515)]
		public string template_id { get; set; }

		//PropertyVariableNameCamelCase
		//title
		/// <summary>
		/// DTO Property: title
		/// </summary>
		[ProtoMember(9516)]
		public string title { get; set; }

		//PropertyVariableNameCamelCase
		//unresolved
		/// <summary>
		/// DTO Property: unresolved
		/// </summary>
		[ProtoMember(9517)]
		public string unresolved { get; set; }

	
		/// <summary>
		/// DTO method to serialize stream.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the current position with a varint length prefix, so repeated calls append
			// one record each.
			Serializer.SerializeWithLengthPrefix<SER_LOG_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Reads one prefixed record and merges it into this instance. Fields present
			// overwrite, and absent ones keep their current values.
			Serializer.MergeWithLengthPrefix<SER_LOG_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
