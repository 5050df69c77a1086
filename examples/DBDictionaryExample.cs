/*
 * Prints every table with its field count, scope and entity title. Then it prints four CONTRACT
 * fields with their RMS type, format code and typed default, and follows one district reference to
 * its target column.
 */
using System;
using System.Linq;
using DBDictionaryRMS;
using SOLRITRA.SimpleLib;

namespace Examples
{
    /// <summary>
    /// Loads the embedded data dictionary and shows its tables, a field's type, format and
    /// default, and a district copy's reference.
    /// </summary>
    public static class DBDictionaryExample
    {
        public static void Run()
        {
            var dd = DataDictionary.Instance;
            foreach (var table in dd.TableList)
            {
                // A table without a custom data entry gives null here, which the line below prints
                // as "(no entity)".
                var custom = dd.CustomDataList.FirstOrDefault(c => c.TableName == table.tablename);
                Console.WriteLine("{0,-28} {1,2} fields  {2,-13} {3}", table.tablename, table.FieldList.Count, table.table_scope, custom?.CollectionTitle ?? "(no entity)");
            }
            foreach (var name in new[] { "CONT_AMT", "ACTIVE", "LAST_CHANGE", "REC_GUID" })
            {
                var df = DictionaryUtil.GetDataField("CONTRACT", name);
                // fieldsize is narrowed to int, and a null currency becomes an empty string before
                // the type is resolved.
                var type = Simple.GetDataTypeRMS(df.fieldtype, (int)df.fieldsize, df.currency ?? string.Empty);
                Console.WriteLine("CONTRACT.{0}: {1}, format {2}, default {3}", name, type, DictionaryUtil.GetDataFieldFormatCode(df), DictionaryUtil.GetDataTypeDefaultValue(type, df.fielddefault));
            }
            // References are looked up by "TABLE.COLUMN".
            var reference = dd.GetDataReference("MONTHLY_SCHEDULE_DISTRICT.CONTRACT_BASELINE_DISTRICT_GREF");
            Console.WriteLine("MONTHLY_SCHEDULE_DISTRICT.CONTRACT_BASELINE_DISTRICT_GREF -> {0}.{1}", reference.rtable_name, reference.rcolumn_name);
        }
    }
}
