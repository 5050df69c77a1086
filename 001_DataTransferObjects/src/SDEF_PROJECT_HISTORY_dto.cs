using System;
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Diagnostics.CodeAnalysis;

namespace DataTransferObjects
{
	/// <summary>
	/// DTO for table sdef_project_history
	/// </summary>

	[ProtoContract()]
	public class SDEF_PROJECT_HISTORY_dto : DataTransferObject
	{
		/// <summary>
		/// DTO CTOR - calls method to set standard defaults
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S1699:Constructors should only call non-virtual methods")]
		public SDEF_PROJECT_HISTORY_dto ()
		{
			// protobuf-net calls this parameterless constructor when it builds an instance during
			// deserialization. String fields missing from a message therefore come out as empty
			// strings, not null. The nullable dates are not touched and stay null until set.
			SetStandardDefaults();
		}

		/// <summary>
		/// DTO Method that sets all string properties to their default values.
		/// </summary>
		[SuppressMessage("Sonar Code Smell", "csharpsquid:S4274:Checks the Assert condition is not redundant which indicates assert might not be effective to detect errors")]
		private void SetStandardDefaults()
		{
			//Default for string fields
			a_p = "";
			// Every string property has to be listed here. One left out starts as null, both in
			// new instances and in deserialized ones.
			completed = "";
			contract_id = "";
			contract_number = "";
			contractor_name = "";
			import_status = "";
			imported_activities = "";
			imported_activities_balanced = "";
			imported_payment = "";
			imported_schedule = "";
			project_id = "";
			project_identifier = "";
			project_name = "";
			project_type = "";
			qa_approved = "";
			qa_comments = "";
			qa_completed = "";
			qa_imported = "";
			qa_whoimported = "";
			qc_comments = "";
			qc_whoimported = "";
			remarks = "";
			sdef_file = "";
		}

		///<summary>
		///DTO Method that returns a protobuf representation of the current BDT Object
		///</summary>
		public override byte[] ToProtoBufByteArray()
		{
			// This writes the same length-prefixed format as SaveToStream, so the returned bytes
			// can be read back with LoadFromStream.
			using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
			{
				// Base128 writes the body length as a varint before the body. A 300-byte body gets
				// the two-byte prefix 0xAC 0x02, and a body under 128 bytes gets one byte. Because
				// each record carries its length, records can sit back to back in one stream. The
				// ProtoMember numbers identify fields on the wire, not the names or the
				// declaration order: contractor_name is 9412 though it is declared after 9414.
				// Numbers this high take a three-byte tag, since (9410 << 3) | 2 = 75282.
				Serializer.SerializeWithLengthPrefix<SDEF_PROJECT_HISTORY_dto>(ms, this, PrefixStyle.Base128);

				// The array is built inside the using block, before the stream is disposed, and it
				// includes the length prefix.
				return ms.ToArray();
			}
		}

		//PropertyVariableNameCamelCase
		//a_p
		/// <summary>
		/// DTO Property: a_p
		/// </summary>
		[ProtoMember(9410)]
		public string a_p { get; set; }

		//PropertyVariableNameCamelCase
		//completed
		/// <summary>
		/// DTO Property: completed
		/// </summary>
		[ProtoMember(9411)]
		public string completed { get; set; }

		//PropertyVariableNameCamelCase
		//contract_id
		/// <summary>
		/// DTO Property: contract_id
		/// </summary>
		[ProtoMember(9413)]
		public string contract_id { get; set; }

		//PropertyVariableNameCamelCase
		//contract_number
		/// <summary>
		/// DTO Property: contract_number
		/// </summary>
		[ProtoMember(9414)]
		public string contract_number { get; set; }

		//PropertyVariableNameCamelCase
		//contractor_name
		/// <summary>
		/// DTO Property: contractor_name
		/// </summary>
		[ProtoMember(9412)]
		public string contractor_name { get; set; }

		//PropertyVariableNameCamelCase
		//data_date
		/// <summary>
		/// DTO Property: data_date
		/// </summary>
		[ProtoMember(9415)]
		public DateTime? data_date { get; set; }

		//PropertyVariableNameCamelCase
		//date_completed
		/// <summary>
		/// DTO Property: date_completed
		/// </summary>
		[ProtoMember(9416)]
		public DateTime? date_completed { get; set; }

		//PropertyVariableNameCamelCase
		//date_imported
		/// <summary>
		/// DTO Property: date_imported
		/// </summary>
		[ProtoMember(9417)]
		public DateTime? date_imported { get; set; }

		//PropertyVariableNameCamelCase
		//import_status
		/// <summary>
		/// DTO Property: import_status
		/// </summary>
		[ProtoMember(9422)]
		public string import_status { get; set; }

		//PropertyVariableNameCamelCase
		//imported_activities
		/// <summary>
		/// DTO Property: imported_activities
		/// </summary>
		[ProtoMember(9418)]
		public string imported_activities { get; set; }

		//PropertyVariableNameCamelCase
		//imported_activities_balanced
		/// <summary>
		/// DTO Property: imported_activities_balanced
		/// </summary>
		[ProtoMember(9419)]
		public string imported_activities_balanced { get; set; }

		//PropertyVariableNameCamelCase
		//imported_payment
		/// <summary>
		/// DTO Property: imported_payment
		/// </summary>
		[ProtoMember(9420)]
		public string imported_payment { get; set; }

		//PropertyVariableNameCamelCase
		//imported_schedule
		/// <summary>
		/// DTO Property: imported_schedule
		/// </summary>
		[ProtoMember(9421)]
		public string imported_schedule { get; set; }

		//PropertyVariableNameCamelCase
		//project_end
		/// <summary>
		/// DTO Property: project_end
		/// </summary>
		[ProtoMember(9423)]
		public DateTime? project_end { get; set; }

		//PropertyVariableNameCamelCase
		//project_id
		/// <summary>
		/// DTO Property: project_id
		/// </summary>
		[ProtoMember(9424)]
		public string project_id { get; set; }

		//PropertyVariableNameCamelCase
		//project_identifier
		/// <summary>
		/// DTO Property: project_identifier
		/// </summary>
		[ProtoMember(9425)]
		public string project_identifier { get; set; }

		//PropertyVariableNameCamelCase
		//project_name
		/// <summary>
		/// DTO Property: project_name
		/// </summary>
		[ProtoMember(9426)]
		public string project_name { get; set; }

		//PropertyVariableNameCamelCase
		//project_start
		/// <summary>
		/// DTO Property: project_start
		/// </summary>
		[ProtoMember(9427)]
		public DateTime? project_start { get; set; }

		//PropertyVariableNameCamelCase
		//project_type
		/// <summary>
		/// DTO Property: project_type
		/// </summary>
		[ProtoMember(9428)]
		public string project_type { get; set; }

		//PropertyVariableNameCamelCase
		//qa_approved
		/// <summary>
		/// DTO Property: qa_approved
		/// </summary>
		[ProtoMember(9431)]
		public string qa_approved { get; set; }

		//PropertyVariableNameCamelCase
		//qa_comments
		/// <summary>
		/// DTO Property: qa_comments
		/// </summary>
		[ProtoMember(9432)]
		public string qa_comments { get; set; }

		//PropertyVariableNameCamelCase
		//qa_completed
		/// <summary>
		/// DTO Property: qa_completed
		/// </summary>
		[ProtoMember(9433)]
		public string qa_completed { get; set; }

		//PropertyVariableNameCamelCase
		//qa_date_completed
		/// <summary>
		/// DTO Property: qa_date_completed
		/// </summary>
		[ProtoMember(9434)]
		public DateTime? qa_date_completed { get; set; }

		//PropertyVariableNameCamelCase
		//qa_imported
		/// <summary>
		/// DTO Property: qa_imported
		/// </summary>
		[ProtoMember(9435)]
		public string qa_imported { get; set; }

		//PropertyVariableNameCamelCase
		//qa_whoimported
		/// <summary>
		/// DTO Property: qa_whoimported
		/// </summary>
		[ProtoMember(9436)]
		public string qa_whoimported { get; set; }

		//PropertyVariableNameCamelCase
		//qc_comments
		/// <summary>
		/// DTO Property: qc_comments
		/// </summary>
		[ProtoMember(9439)]
		public string qc_comments { get; set; }

		//PropertyVariableNameCamelCase
		//qc_whoimported
		/// <summary>
		/// DTO Property: qc_whoimported
		/// </summary>
		[ProtoMember(9440)]
		public string qc_whoimported { get; set; }

		//PropertyVariableNameCamelCase
		//remarks
		/// <summary>
		/// DTO Property: remarks
		/// </summary>
		[ProtoMember(9441)]
		public string remarks { get; set; }

		//PropertyVariableNameCamelCase
		//sdef_file
		/// <summary>
		/// DTO Property: sdef_file
		/// </summary>
		[ProtoMember(9442)]
		public string sdef_file { get; set; }

	
		/// <summary>
		/// DTO method to serialize stream.
		/// </summary>
		public void SaveToStream(System.IO.Stream s)
		{
			// Writes at the stream's current position without rewinding or flushing, so each call
			// appends one prefixed record.
			Serializer.SerializeWithLengthPrefix<SDEF_PROJECT_HISTORY_dto>(s, this, PrefixStyle.Base128);
		}


		/// <summary>
		/// DTO method to deserialize stream.
		/// </summary>
		public void LoadFromStream(System.IO.Stream s)
		{
			// Reads one prefixed record from the current position and merges it into this
			// instance. Fields in the message overwrite, and fields absent from it keep their
			// current values. An instance reused for a second load can therefore still hold data
			// from the first. The return value is not needed because the merge fills this object.
			Serializer.MergeWithLengthPrefix<SDEF_PROJECT_HISTORY_dto>(s, this, PrefixStyle.Base128);
		}
	}
}
