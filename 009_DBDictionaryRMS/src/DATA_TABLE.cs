/*
 * Holds one table definition from the protobuf resource, together with the field list and field
 * map that DataDictionary attaches after loading. ExcludeFromEntity and IsRMS3ContractArchiveTable
 * classify a table by its scope, source, sync and contract flags and its name. The ProtoMember
 * numbers identify each value in the serialized data, so renumbering breaks reading the existing
 * resource.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
using System.Diagnostics;

namespace DBDictionaryRMS
{
	[DebuggerDisplay("Table {tablename}")]
	[ProtoContract]
	public class DATA_TABLE
	{
		[ProtoMember(1)]
		public string contract_data { get; set; }

		[ProtoMember(2)]
		public string description { get; set; }

		[ProtoMember(3)]
		public string displaytitle { get; set; }

		[ProtoMember(4)]
		public string dsfield { get; set; }

		[ProtoMember(5)]
		public string group_name { get; set; }

		[ProtoMember(6)]
		public string idfield { get; set; }

		[ProtoMember(7)]
		public decimal layout_ver { get; set; }

		[ProtoMember(8)]
		public string library_type { get; set; }

		[ProtoMember(9)]
		public string qas { get; set; }

		[ProtoMember(10)]
		public string qcs { get; set; }

		[ProtoMember(11)]
		public string qcs3 { get; set; }

		[ProtoMember(12)]
		public string rms { get; set; }

		[ProtoMember(13)]
		public string sync_flags { get; set; }

		[ProtoMember(14)]
		public string sync_id_source { get; set; }

		[ProtoMember(15)]
		public string sync_type { get; set; }

		[ProtoMember(16)]
		public string tablename { get; set; }

		[ProtoMember(17)]
		public string tablesource { get; set; }

		[ProtoMember(18)]
		public string tablespace { get; set; }

		[ProtoMember(19)]
		public string tabletype { get; set; }

		[ProtoMember(20)]
		public decimal table_id { get; set; }

		[ProtoMember(21)]
		public decimal table_order { get; set; }

		[ProtoMember(22)]
		public DataTableScope table_scope { get; set; }

		[ProtoMember(23)]
		public bool is_psuedo { get; set; }

		[ProtoMember(24)]
		public string sync_ref_field { get; set; }

		/// <summary>
		/// Every test is an exact, case-sensitive string match; a null tablesource is not equal to
		/// "T", so it excludes the table.
		/// </summary>
		public bool ExcludeFromEntity
		{
			get
			{
				//Exclude Archive Tables
				if (table_scope == DataTableScope.Archive)
					return true;
				if (tablesource != "T")
					return true;

				// Exclude project data tables
				if (tablename == "SDEF_ACTIVITY" ||
					tablename == "SDEF_ACTIVITY_HISTORY" ||
					tablename == "SDEF_CALENDAR_HISTORY" ||
					tablename == "SDEF_DATA" ||
					tablename == "SDEF_PROJECT_HISTORY" ||
					tablename == "SDEF_PRECEDENCE_HISTORY" ||
					tablename == "SDEF_HOLIDAY_HISTORY")
					return true;

				return false;
			}
		}

		/// <summary>
		/// Not protobuf members, so both are empty after deserialization until LoadDictionary fills
		/// them, keyed by field name as stored.
		/// </summary>
		public Dictionary<string, DATA_FIELD> FieldDictionary = new Dictionary<string, DATA_FIELD>();
		public List<DATA_FIELD> FieldList = new List<DATA_FIELD>();

		/// <summary>
		/// Stored upper-case because the check below upper-cases the table name before comparing.
		/// </summary>
		readonly static List<string> obsoleteTables = new List<string> { "QCIMPORT_LOG", "APPVU_CONTRACT_1", "APPVU_CONTRACT_2" };

		/// <summary>
		/// True for tables with sync_type "C" or contract_data "Y", unless the upper-cased name
		/// starts with QCI_ or is in obsoleteTables. Example: qcimport_log with contract_data "Y"
		/// does not start with QCI_, but it upper-cases to an obsolete name, so the result is
		/// false.
		/// </summary>
		public static System.Func<DATA_TABLE, bool> IsRMS3ContractArchiveTable =
			new System.Func<DATA_TABLE, bool>((DATA_TABLE table) =>
			{
				if (table.sync_type == "C" || table.contract_data == "Y")
				{
					if (!table.tablename.ToUpper().StartsWith("QCI_"))
						return !obsoleteTables.Contains(table.tablename.ToUpper());
				}
				return false;
			});
	}
}
