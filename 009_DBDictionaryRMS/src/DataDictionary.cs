/*
 * Builds, once, an in-memory index of table, field and reference definitions read from an embedded
 * protobuf resource. The private constructor loads four lists, appends district copies of the
 * tables named in SpecialHandlingLookup, then walks tables and fields together to fill the
 * dictionaries keyed by table name and by "TABLE.FIELD". References are indexed only when their
 * table and reference name form a known field key. Everything is reached through Instance, and the
 * public lists and dictionaries stay shared and mutable after loading.
 */
using ProtoBuf;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq;

namespace DBDictionaryRMS
{
	public class DataDictionary
	{
		#region Fields
		//1 dictionary by entire table definition
		public Dictionary<string, DATA_TABLE> TableDictionary = new Dictionary<string, DATA_TABLE>();

		//1 dictionary by entire field definition
		public Dictionary<string, DATA_FIELD> FieldDictionary = new Dictionary<string, DATA_FIELD>();

		//1 dictionary by field that has the GREF table/pkey
		public Dictionary<string, DATA_REFERENCE> DataReferenceByField = new Dictionary<string, DATA_REFERENCE>();

		// Serialized lists of data dictionary lines
		public List<DATA_TABLE> TableList;
		/// <summary>
		/// Fields of one table must sit together and follow the same table order as TableList,
		/// because LoadDictionary attaches them in a single forward pass.
		/// </summary>
		public List<DATA_FIELD> FieldList;
		public List<DATA_REFERENCE> ReferenceList;

		/// <summary>
		/// Loaded and extended with district copies, but not indexed into any dictionary here.
		/// </summary>
		public List<CONSTRAINT> ConstraintList;

		/// <summary>
		/// Entries use the same "TABLE.FIELD" form as FieldDictionary keys.
		/// </summary>
		public static List<string> PartitionFields = new List<string>
		{
			"ACTIVITY_PAY_HISTORY.INV_NO",
			"BID_CHANGE_PAY_HISTORY.INV_NO",
			"BID_PAY_HISTORY.INV_NO",
			"PAY_OBLI_HISTORY.INV_NO",
			"SUBCONTRACTOR_PAY_HISTORY.INV_NO",
			"CONTRACT_STUB.PRIME_KTR_ID",
			"SYNC_USER_SETTINGS.SYNC_USER_ID",
			"NARRATIVES.INSPECTED"
		};

		/// <summary>
		/// Maps each source table to the name of its district copy; LoadSpecialHandlingTables also
		/// uses the keys as name prefixes when renaming fields, references and constraints.
		/// </summary>
		public static Dictionary<string, string> SpecialHandlingLookup = new Dictionary<string, string> {
			{ "CONTRACT_BASELINE", "CONTRACT_BASELINE_DISTRICT" },
			{ "GOV_DOCUMENT_SIG", "GOV_DOCUMENT_SIG_DISTRICT" },
			{ "GOV_DOCUMENT_STORE", "GOV_DOCUMENT_STORE_DISTRICT" },
			{ "GOV_DOC_PKG", "GOV_DOC_PKG_DISTRICT" },
			{ "GOV_DOC_PKG_REVIEW", "GOV_DOC_PKG_REVIEW_DISTRICT" },
			{ "MONTHLY_SCHEDULE", "MONTHLY_SCHEDULE_DISTRICT" },
			{ "SHARE_DOCUMENT_SIG", "SHARE_DOCUMENT_SIG_DISTRICT" },
			{ "SHARE_DOCUMENT_STORE", "SHARE_DOCUMENT_STORE_DISTRICT" },
			{ "SHARE_DOC_PKG", "SHARE_DOC_PKG_DISTRICT" },
			{ "SHARE_DOC_PKG_REVIEW", "SHARE_DOC_PKG_REVIEW_DISTRICT" }
		};

		private static Dictionary<string, string> specialHandlingTables = null;   
		
		/// <summary>
		/// Reverse of SpecialHandlingLookup, from copy name to source name, built on first read and
		/// then cached; if two keys shared a value, the first one met would win.
		/// </summary>
		public static Dictionary<string, string> SpecialHandlingTableName
		{
			get
			{
				if(specialHandlingTables == null)
				{
					var tables = new Dictionary<string, string>();
					foreach(var item in SpecialHandlingLookup)
					{
						if(!tables.ContainsKey(item.Value))
						{
							tables.Add(item.Value, item.Key);
						}
					}
					specialHandlingTables = tables;
				}
				return specialHandlingTables;
			}
		}
		#endregion

		#region Singleton
		/// <summary>
		/// With the default Lazy mode, the constructor runs at most once even when threads race on
		/// Instance; an exception from LoadDictionary is cached and rethrown on every later read.
		/// </summary>
		private static readonly Lazy<DataDictionary> lazy =
			new Lazy<DataDictionary>(() => new DataDictionary());

		public static DataDictionary Instance { get { return lazy.Value; } }

		/// <summary>
		/// Has no body; calling Instance.NoOp() only forces the dictionary to load.
		/// </summary>
		public void NoOp()
		{
		}

		private DataDictionary()
		{
			LoadDictionary();
		}

		/// <summary>
		/// Fills everything in a fixed order: deserialize, add district copies, index tables and
		/// fields, index references, then hand the finished TableList to the custom data loader.
		/// </summary>
		private void LoadDictionary()
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			var assembly = Assembly.GetExecutingAssembly();
			byte[] tablestream, fieldstream, referencestream, constraintstream;
			// The resource holds four blocks, read back in this order: tables, fields, references,
			// constraints. Changing the order would hand a block to the wrong deserializer.
			using (var stream = assembly.GetManifestResourceStream("DBDictionaryRMS.DataDictionary"))
			{
				tablestream = Streamer.ReadByteArray(stream);
				fieldstream = Streamer.ReadByteArray(stream);
				referencestream = Streamer.ReadByteArray(stream);
				constraintstream = Streamer.ReadByteArray(stream);
			}
			TableList = ProtoHelper.Deserialize<DATA_TABLE>(new MemoryStream(tablestream));
			FieldList = ProtoHelper.Deserialize<DATA_FIELD>(new MemoryStream(fieldstream));
			ReferenceList = ProtoHelper.Deserialize<DATA_REFERENCE>(new MemoryStream(referencestream));
			ConstraintList = ProtoHelper.Deserialize<CONSTRAINT>(new MemoryStream(constraintstream));
			// Runs before indexing so that the district copies reach TableDictionary and
			// FieldDictionary as well; it appends the copied fields in the same order as the
			// copied tables, which the pass below relies on.
			LoadSpecialHandlingTables();
			int fieldIndex = 0;
			int fieldCount = FieldList.Count;
			foreach (var table in TableList)
			{
				this.TableDictionary[table.tablename] = table;
				// fieldIndex only moves forward, so a field whose table was already passed, or
				// whose group is out of order, is never attached or indexed; duplicate names
				// overwrite earlier entries.
				while (fieldIndex < fieldCount && FieldList[fieldIndex].tablename == table.tablename)
				{
					var field = FieldList[fieldIndex++];
					table.FieldList.Add(field);
					table.FieldDictionary[field.fieldname] = field;
					this.FieldDictionary[table.tablename + "." + field.fieldname] = field;
				}
			}
			// The first reference for a key is kept unless a later one has column_order 2. For
			// example, rows with orders 1, 2 and 3 leave the row with order 2.
			foreach (var item in ReferenceList)
			{
				var key = item.table_name + "." + item.gref_name;
				if (this.FieldDictionary.ContainsKey(key))
				{
					if (!this.DataReferenceByField.ContainsKey(key))
					{
						this.DataReferenceByField[key] = item;
					}
					else if (item.column_order == 2)
					{
						this.DataReferenceByField[key] = item;
					}
				}
			}
			// Receives TableList after the district copies were appended.
			this.CustomDataList = CustomDataLoader.GetCustomData(this.TableList);

			sw.Stop();
		}


		public List<CUSTOM_DATA> CustomDataList;
		#endregion

		#region Data Dictionary Accessors
		/// <summary>
		/// Keys are "TABLE.GREF_NAME" and match case-sensitively; the method returns null instead
		/// of throwing when the key is absent.
		/// </summary>
		public DATA_REFERENCE GetDataReference(string tableField)
		{
			if (this.DataReferenceByField.ContainsKey(tableField))
			{
				return this.DataReferenceByField[tableField];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Expects "TABLE.FIELD" in stored case, such as DATA_FIELD.TableField, and returns null
		/// when nothing matches.
		/// </summary>
		public DATA_FIELD GetDataFieldByTableField(string tableField)
		{
			if (this.FieldDictionary.ContainsKey(tableField))
			{
				return this.FieldDictionary[tableField];
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region Load Special Handling Tables
		/// <summary>
		/// For each source table in SpecialHandlingLookup, builds a copy under the mapped name
		/// along with copies of its fields, references and constraints, then appends them all to
		/// the loaded lists. Copies get id 0 and fixed flag values. layout_ver is not set on copied
		/// fields or references, so it stays 0. No dictionary is touched here, which is why
		/// LoadDictionary calls this before indexing.
		/// </summary>
		private void LoadSpecialHandlingTables()
		{
			var xtableList = SpecialHandlingLookup.Keys.ToList<string>();
			var tableList = new List<DATA_TABLE>();
			var fieldList = new List<DATA_FIELD>();
			var dataReferences = new List<DATA_REFERENCE>();
			var constraints = new List<CONSTRAINT>();
			// Copies are gathered in separate lists and appended after the loop, since adding to
			// TableList while Where enumerates it would throw.
			foreach (var table in TableList.Where(x => xtableList.Contains(x.tablename)))
			{
				var oldName = table.tablename;
				var newName = SpecialHandlingLookup[oldName];
				// contract_data "N" and sync_type "D" make IsRMS3ContractArchiveTable false for
				// every copy.
				var dataTable = new DATA_TABLE
				{
					contract_data = "N",
					description = table.description,
					displaytitle = table.displaytitle,
					dsfield = table.dsfield,
					group_name = table.group_name,
					idfield = table.idfield,
					layout_ver = table.layout_ver,
					library_type = "D",
					qas = "N",
					qcs = "N",
					qcs3 = "N",
					rms = "Y",
					sync_flags = "Y",
					sync_id_source = "D:DISTRICT",
					sync_type = "D",
					tablename = newName,
					tablesource = table.tablesource,
					tablespace = table.tablespace,
					tabletype = table.tabletype,
					table_id = 0,
					table_order = table.table_order,
					table_scope = DataTableScope.ProjectSubset,
					is_psuedo = true,
					sync_ref_field = ""
				};
				tableList.Add(dataTable);
				foreach (var field in FieldList.Where(f => f.tablename == table.tablename))
				{
					// A field is renamed only if it ends in "_gref" (in any case) and starts with
					// a listed table name (case-sensitive). The longest matching key is used.
					// Replace swaps every occurrence of that key, not only the prefix.
					var xFieldName = xtableList.Where(x => field.fieldname.ToLower().EndsWith("_gref") && field.fieldname.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
					// Example: GOV_DOC_PKG_REVIEW_GREF matches both GOV_DOC_PKG and
					// GOV_DOC_PKG_REVIEW; the longer key wins, which gives
					// GOV_DOC_PKG_REVIEW_DISTRICT_GREF.
					var fieldName = string.IsNullOrEmpty(xFieldName) ? field.fieldname : field.fieldname.Replace(xFieldName, SpecialHandlingLookup[xFieldName]);
					var dataField = new DATA_FIELD
					{
						category_id = field.category_id,
						crms_copy = field.crms_copy,
						currency = field.currency,
						description = field.description,
						displayorder = field.displayorder,
						fielddefault = field.fielddefault,
						fieldlabel = field.fieldlabel,
						fieldname = fieldName,
						fieldnullable = field.fieldnullable,
						fieldsize = field.fieldsize,
						fieldtype = field.fieldtype,
						field_id = 0,
						lookupfield = field.lookupfield,
						lookup_path = field.lookup_path,
						macroname = field.macroname,
						qas = "N",
						qcs = "N",
						qcs3 = "N",
						rms = "Y",
						sync_flags = "Y",
						tablename = newName,
						tablesource = field.tablesource,
						isprimarykeyfield = field.isprimarykeyfield,
						isgroupfield = field.isgroupfield
					};
					fieldList.Add(dataField);
				}
				foreach (var reference in ReferenceList.Where(r => r.table_name == table.tablename))
				{
					// Unlike fields, reference names are renamed on any listed prefix without the
					// _gref test, and rcolumn_name is copied unchanged. gref_name, column_name and
					// rtable_name must be non-null here, because StartsWith is called on each of
					// them.
					var xGrefName = xtableList.Where(x => reference.gref_name.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
					var grefName = string.IsNullOrEmpty(xGrefName) ? reference.gref_name : reference.gref_name.Replace(xGrefName, SpecialHandlingLookup[xGrefName]);
					var xColumnName = xtableList.Where(x => reference.column_name.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
					var columnName = string.IsNullOrEmpty(xColumnName) ? reference.column_name : reference.column_name.Replace(xColumnName, SpecialHandlingLookup[xColumnName]);
					var xRTableName = xtableList.Where(x => reference.rtable_name.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
					var rTableName = string.IsNullOrEmpty(xRTableName) ? reference.rtable_name : reference.rtable_name.Replace(xRTableName, SpecialHandlingLookup[xRTableName]);
					var dataReference = new DATA_REFERENCE
					{
						column_chars = reference.column_chars,
						column_name = columnName,
						column_order = reference.column_order,
						gref_name = grefName,
						multiplicity = reference.multiplicity,
						rcolumn_chars = reference.rcolumn_chars,
						rcolumn_name = reference.rcolumn_name,
						rtable_name = rTableName,
						table_name = newName
					};
					dataReferences.Add(dataReference);
					
				}
				// Constraint column names get the same longest-prefix rename, while
				// constraint_name is copied as is, so each copy shares its name with its source
				// constraint.
				foreach (var constraint in ConstraintList.Where(c => c.table_name == table.tablename))
				{
					var xConstraintName = xtableList.Where(x => constraint.column_name.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
					var constraintName = string.IsNullOrEmpty(xConstraintName) ? constraint.column_name : constraint.column_name.Replace(xConstraintName, SpecialHandlingLookup[xConstraintName]);
					var xRTableName = string.Empty;
					var rTableName = constraint.rtable_name;
					// rtable_name is tested first because a constraint may have none; an empty or
					// null value is carried over unchanged.
					if (!string.IsNullOrEmpty(constraint.rtable_name))
					{
						xRTableName = xtableList.Where(x => constraint.rtable_name.StartsWith(x)).OrderByDescending(x => x.Length).FirstOrDefault();
						rTableName = string.IsNullOrEmpty(xRTableName) ? constraint.rtable_name : constraint.rtable_name.Replace(xRTableName, SpecialHandlingLookup[xRTableName]);
					}
					var dataConstraint = new CONSTRAINT
					{
						check_statement = constraint.check_statement,
						column_name = constraintName,
						constraint_name = constraint.constraint_name,
						constraint_order = constraint.constraint_order,
						constraint_type = constraint.constraint_type,
						qas = "N",
						qcs = "N",
						rcascade = constraint.rcascade,
						rcolumn_name = constraint.rcolumn_name,
						rms = "Y",
						rtable_name = rTableName,
						table_name = newName,
					};
					constraints.Add(dataConstraint);
				}
			}
			// Appending after the loaded rows keeps the copied tables last, with their fields in
			// matching order, as the forward pass in LoadDictionary requires.
			this.TableList.AddRange(tableList);
			this.FieldList.AddRange(fieldList);
			this.ReferenceList.AddRange(dataReferences);
			this.ConstraintList.AddRange(constraints);
		}


		#endregion
	}
}
