/*
 * Describes one column as read from the embedded data dictionary, serialized by protobuf-net under
 * fixed member numbers that must not change without breaking existing data. Derived properties
 * give the lower-cased name, a name that avoids the C# keyword interface, the "TABLE.FIELD" key
 * used by DataDictionary.FieldDictionary, and whether the column is left out of the entity class.
 */
using ProtoBuf;
using System.Diagnostics;

namespace DBDictionaryRMS
{
	[DebuggerDisplay("Table {tablename} Field {fieldname} Description {description}")]
	[ProtoContract]
	public class DATA_FIELD
	{
		[ProtoMember(1)]
		public decimal category_id { get; set; }

		[ProtoMember(2)]
		public string crms_copy { get; set; }

		[ProtoMember(3)]
		public string currency { get; set; }

		[ProtoMember(4)]
		public string description { get; set; }

		[ProtoMember(5)]
		public decimal displayorder { get; set; }

		[ProtoMember(6)]
		public string fielddefault { get; set; }

		[ProtoMember(7)]
		public string fieldlabel { get; set; }

		[ProtoMember(8)]
		public string fieldname { get; set; }

		[ProtoMember(9)]
		public string fieldnullable { get; set; }

		[ProtoMember(10)]
		public decimal fieldsize { get; set; }

		[ProtoMember(11)]
		public string fieldtype { get; set; }

		[ProtoMember(12)]
		public decimal field_id { get; set; }

		[ProtoMember(13)]
		public string lookupfield { get; set; }

		[ProtoMember(14)]
		public string lookup_path { get; set; }

		[ProtoMember(15)]
		public string macroname { get; set; }

		[ProtoMember(16)]
		public string qas { get; set; }

		[ProtoMember(17)]
		public string qcs { get; set; }

		[ProtoMember(18)]
		public string qcs3 { get; set; }

		[ProtoMember(19)]
		public string rms { get; set; }

		[ProtoMember(20)]
		public string sync_flags { get; set; }

		[ProtoMember(21)]
		public string tablename { get; set; }

		[ProtoMember(22)]
		public string tablesource { get; set; }

		[ProtoMember(23)]
		public bool isprimarykeyfield { get; set; }

		[ProtoMember(24)]
		public bool isgroupfield { get; set; }

		[ProtoMember(25)]
		public decimal layout_ver { get; set; }

		/// <summary>
		/// fieldname must be set before any derived property is read, since each of them calls
		/// ToLower on it.
		/// </summary>
		public string fieldnameLower => fieldname.ToLower();

		/// <summary>
		/// interface is a C# keyword, so it gets a trailing underscore: INTERFACE becomes
		/// interface_, and every other name is only lower-cased.
		/// </summary>
		public string fieldnameObject
		{
			get
			{
				var field = fieldnameLower;
				if (field == "interface")
					field += "_";

				return field;
			}
		}
		/// <summary>
		/// Compares the lower-cased name, so REC_GUID and Rec_Guid both match.
		/// </summary>
		public bool IsRecGuid()
		{
			return this.fieldnameLower.Equals("rec_guid");
		}

		/// <summary>
		/// Same form and case as the keys of DataDictionary.FieldDictionary, so the result can be
		/// passed straight to GetDataFieldByTableField.
		/// </summary>
		public string TableField => tablename + "." + fieldname;

		public bool ExcludeFromEntity
		{
			// fieldtype is matched against "BLOB" case-sensitively, while the bookkeeping names
			// are matched lower-cased.
			get
			{
				// Exclude BLOB and sync/version bookkeeping fields from Entity Class
				if (fieldtype == "BLOB")
					return true;

				else if (fieldnameLower == "sync_ver" ||
					fieldnameLower == "qacreated" ||
					fieldnameLower == "qccreated" ||
					fieldnameLower == "qaversion" ||
					fieldnameLower == "qcversion")
					return true;

				return false;
			}
		}
	}
}
