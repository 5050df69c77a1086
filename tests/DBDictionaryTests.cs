/*
 * xUnit tests check what DataDictionary.Instance holds once loaded. They cover the CONTRACT table,
 * its fields and references, and the district pseudo-tables copied from MONTHLY_SCHEDULE and the
 * contract baseline. They also cover the titles and property lists CustomDataLoader builds per
 * table, and DictionaryUtil's mapping from a field to its type, format code and default value.
 * Only the CustomDataLoader test with its own DATA_TABLE list feeds input in; the rest only read
 * the shared dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBDictionaryRMS;
using SOLRITRA.SimpleLib;
using Xunit;

namespace RMS.Tests
{
    public class DBDictionaryTests
    {
        /// <summary>
        /// Each use returns the singleton, so every test reads the same loaded dictionary, and the
        /// counts asserted below depend on the dictionary's resource contents.
        /// </summary>
        static DataDictionary DD => DataDictionary.Instance;

        // Job 1: the dictionary loads from its resource and answers lookups, district copies included.
        [Fact]
        public void DataDictionary_LoadsTablesFieldsReferences_AndTheDistrictCopies()
        {
            var contract = DD.TableDictionary["CONTRACT"];
            Assert.Equal("CONTRACT_ID", contract.idfield);
            Assert.Equal(DataTableScope.Shared, contract.table_scope);
            // 13 is the CONTRACT field count in the loaded resource, so adding or removing a
            // CONTRACT field there breaks this line.
            Assert.Equal(13, contract.FieldList.Count);
            // Assert.Same requires the table's own field dictionary and the global "TABLE.FIELD"
            // dictionary to hold the very same object, not equal copies.
            Assert.Same(DD.FieldDictionary["CONTRACT.CONT_AMT"], contract.FieldDictionary["CONT_AMT"]);
            Assert.Equal("LC", DD.GetDataFieldByTableField("CONTRACT.CONT_AMT").currency);
            Assert.Equal("KTR_PRIME", DD.GetDataReference("CONTRACT.KTR_CODE").rtable_name);
            // The test expects lookups to be case-sensitive: the lowercase key must give null, not
            // the CONT_AMT field.
            Assert.Null(DD.GetDataFieldByTableField("contract.cont_amt"));
            // A field that exists but references nothing must give null rather than throw.
            Assert.Null(DD.GetDataReference("CONTRACT.CONT_AMT"));
            // of a two-column reference the column_order 2 row is kept
            Assert.Equal("BASELINE_ID", DD.GetDataReference("MONTHLY_SCHEDULE.CONTRACT_BASELINE_GREF").rcolumn_name);

            var district = DD.TableDictionary["MONTHLY_SCHEDULE_DISTRICT"];
            Assert.True(district.is_psuedo);
            Assert.Equal(DataTableScope.ProjectSubset, district.table_scope);
            Assert.Equal("MONTHLY_SCHEDULE", DataDictionary.SpecialHandlingTableName["MONTHLY_SCHEDULE_DISTRICT"]);
            // The district copy must list the base table's fields in the same order, with only the
            // baseline reference column renamed.
            Assert.Equal(DD.TableDictionary["MONTHLY_SCHEDULE"].FieldList.Select(f => f.fieldname.Replace("CONTRACT_BASELINE_GREF", "CONTRACT_BASELINE_DISTRICT_GREF")),
                district.FieldList.Select(f => f.fieldname));
            // field_id is compared to 0m because Assert.Equal on a decimal needs a decimal
            // expected value; the copied field must carry id zero.
            Assert.Equal(0m, DD.GetDataFieldByTableField("MONTHLY_SCHEDULE_DISTRICT.INVOICE_NO").field_id);
            var reference = DD.GetDataReference("MONTHLY_SCHEDULE_DISTRICT.CONTRACT_BASELINE_DISTRICT_GREF");
            Assert.Equal(new[] { "CONTRACT_BASELINE_DISTRICT", "BASELINE_ID" }, new[] { reference.rtable_name, reference.rcolumn_name });
            // The copied baseline table keeps its reference back to the shared CONTRACT table.
            Assert.Equal("CONTRACT", DD.GetDataReference("CONTRACT_BASELINE_DISTRICT.CONTRACT_ID").rtable_name);
            Assert.All(DD.ConstraintList.Where(c => c.table_name == "MONTHLY_SCHEDULE_DISTRICT"), c => Assert.Equal("CONTRACT_BASELINE_DISTRICT", c.rtable_name));
            // Together with the line above, the district copy has exactly two constraints and both
            // point at the baseline copy, not the original baseline table.
            Assert.Equal(2, DD.ConstraintList.Count(c => c.table_name == "MONTHLY_SCHEDULE_DISTRICT"));
            // Single throws unless exactly one first-order primary-key row exists for the copy,
            // and that key references no table.
            Assert.Null(DD.ConstraintList.Single(c => c.table_name == "CONTRACT_BASELINE_DISTRICT" && c.constraint_type == "P" && c.constraint_order == 1).rtable_name);
            // Exactly these two tables are pseudo, and TableList must give them in this order.
            Assert.Equal(new[] { "CONTRACT_BASELINE_DISTRICT", "MONTHLY_SCHEDULE_DISTRICT" }, DD.TableList.Where(t => t.is_psuedo).Select(t => t.tablename));
        }

        // Job 2: custom titles and property lists for the dictionary's tables.
        [Fact]
        public void CustomData_GivesTitlesAndPropertyLists_ForTheTablesItKnows()
        {
            var contract = DD.CustomDataList.Single(c => c.TableName == "CONTRACT");
            Assert.Equal("Contracts", contract.CollectionTitle);
            Assert.Equal("Contract", contract.ObjectTitle);
            // Property names are kept in lowercase while field names are uppercase, which is why
            // the check below uppercases each name before looking its field up.
            Assert.Equal(new[] { "contract_id", "cont_no", "proj_name" }, contract.SelectionProperties);
            Assert.Equal(new[] { "contract_id" }, contract.TitleProperties);
            Assert.Equal(new[] { "duns_no", "ktr_code" }, DD.CustomDataList.Single(c => c.TableName == "KTR_PRIME").TitleProperties);
            // Every property a table's custom data names is one of its fields, as UI metadata needs.
            Assert.All(DD.CustomDataList, c => Assert.All(c.SelectionProperties.Concat(c.TitleProperties), p => Assert.NotNull(DD.GetDataFieldByTableField(c.TableName + "." + p.ToUpper()))));
            // SDEF_ACTIVITY is excluded from entities and gets no entry
            Assert.Equal(DD.TableList.Select(t => t.tablename).Where(n => n != "SDEF_ACTIVITY"), DD.CustomDataList.Select(c => c.TableName));
        }

        [Fact]
        public void CustomData_SkipsArchiveAndNonTableSources_AndLeavesUnknownTablesUntitled()
        {
            // Four rows probe the filter: an Archive-scoped table, a source other than "T", a name
            // with no custom data, and a known table; the expected result keeps the last two in
            // input order.
            var tables = new List<DATA_TABLE>
            {
                new DATA_TABLE { tablename = "CONTRACT", tablesource = "T", table_scope = DataTableScope.Archive },
                new DATA_TABLE { tablename = "CONTRACT", tablesource = "V" },
                new DATA_TABLE { tablename = "NO_SUCH_TABLE", tablesource = "T" },
                new DATA_TABLE { tablename = "KTR_PRIME", tablesource = "T" }
            };
            var data = CustomDataLoader.GetCustomData(tables);
            Assert.Equal(new[] { "NO_SUCH_TABLE", "KTR_PRIME" }, data.Select(d => d.TableName));
            // A table with no custom data is still listed, with an empty title and an empty
            // property list rather than null.
            Assert.Equal("", data[0].CollectionTitle);
            Assert.Empty(data[0].SelectionProperties);
            // ToList splits on commas, drops empty pieces and keeps spaces, so "a,, b," gives "a"
            // and " b".
            Assert.Equal(new[] { "a", " b" }, new CUSTOM_DATA().ToList("a,, b,"));
        }

        // Job 3: a field's type (as Simple.GetDataTypeRMS gives it), format code and default value.
        [Fact]
        public void DictionaryUtil_MapsEachFieldToTypeFormatAndDefault()
        {
            // Each CONTRACT field maps to its expected type, format code and default. "Generate"
            // and "None" come back as strings, and null means no default.
            var expected = new Dictionary<string, (DataTypeRMS, FormatCode, object)>
            {
                ["CONTRACT_ID"] = (DataTypeRMS.STRING, FormatCode.NONE, null),
                ["CONT_NO"] = (DataTypeRMS.STRING, FormatCode.NONE, "NEW"),
                ["ACTIVE"] = (DataTypeRMS.BOOL, FormatCode.ALPH, true),
                ["ITEM_COUNT"] = (DataTypeRMS.INT, FormatCode.CURR_ALPH, 0),
                ["CONT_AMT"] = (DataTypeRMS.DECIMAL, FormatCode.CURR, 0m),
                ["PCT_COMPLETE"] = (DataTypeRMS.DOUBLE, FormatCode.PERCENTAGE, 0d),
                ["AWARD_DATE"] = (DataTypeRMS.DATE, FormatCode.NONE, "Generate"),
                ["LAST_CHANGE"] = (DataTypeRMS.DATETIME, FormatCode.UI_DATE, "Generate"),
                ["REMARKS"] = (DataTypeRMS.MEMO, FormatCode.NONE, "None"),
                ["REC_GUID"] = (DataTypeRMS.GUID, FormatCode.NONE, "Generate"),
                ["SYNC_VER"] = (DataTypeRMS.SYNCVERSION, FormatCode.STRING, null)
            };
            foreach (var item in expected)
            {
                var df = DictionaryUtil.GetDataField("CONTRACT", item.Key);
                // A null currency is passed as an empty string, as Simple.GetDataTypeRMS is called
                // with here.
                var type = Simple.GetDataTypeRMS(df.fieldtype, (int)df.fieldsize, df.currency ?? string.Empty);
                // Tuple equality compares each item with its own Equals, so a boxed default must
                // match in type as well as value, for example 0m for DECIMAL and 0 for INT.
                Assert.Equal(item.Value, (type, DictionaryUtil.GetDataFieldFormatCode(df), DictionaryUtil.GetDataTypeDefaultValue(type, df.fielddefault)));
            }
            // The KTR_CODE field's reference names a column of the same name in the referenced
            // table.
            Assert.Equal("KTR_CODE", DictionaryUtil.GetDataFieldReference(DictionaryUtil.GetDataField("CONTRACT", "KTR_CODE")).rcolumn_name);
        }

        [Fact]
        public void DictionaryUtil_FollowsItsRules_ForOddDefaultsCodesAndOracleTypes()
        {
            // A quoted 'N' default must become the bool false, not the text.
            Assert.Equal(false, DictionaryUtil.GetDataTypeDefaultValue(DataTypeRMS.BOOL, "'N'"));
            // A date default written as a function call is not parsed and gives null.
            Assert.Null(DictionaryUtil.GetDataTypeDefaultValue(DataTypeRMS.DATE, "TO_DATE('2020-01-01')"));
            // An empty default for a numeric type gives null rather than zero.
            Assert.Null(DictionaryUtil.GetDataTypeDefaultValue(DataTypeRMS.INT, ""));
            // LONG defaults come back as a long, so 7L is needed for the boxed comparison to
            // match.
            Assert.Equal(7L, DictionaryUtil.GetDataTypeDefaultValue(DataTypeRMS.LONG, "7"));
            // Non-integer text for an INT default throws FormatException rather than rounding.
            Assert.Throws<FormatException>(() => DictionaryUtil.GetDataTypeDefaultValue(DataTypeRMS.INT, "5.5"));
            Assert.Equal(FormatCode.NONE, DictionaryUtil.GetDataFieldFormatCode(new DATA_FIELD { currency = "X" }));
            // Assert.Throws<Exception> passes only for exactly System.Exception, so the unknown
            // currency "ZZ" must throw the base type, while "X" above maps to NONE.
            Assert.Throws<Exception>(() => DictionaryUtil.GetDataFieldFormatCode(new DATA_FIELD { currency = "ZZ" }));

            // Oracle mapping depends on size and currency as well as type name: VARCHAR2 of size 1
            // with "L" gives BOOLEAN.
            Assert.Equal(DataTypeRMS.BOOLEAN, DictionaryUtil.OracleDataTypeStringToDataTypeRMS("VARCHAR2", 1, "L"));
            Assert.Equal(DataTypeRMS.INTEGER, DictionaryUtil.OracleDataTypeStringToDataTypeRMS("NUMBER", 10, "IX"));
            // The same NUMBER(10) gives INTEGER with "IX" but FLOAT with "LC", so the currency
            // code decides.
            Assert.Equal(DataTypeRMS.FLOAT, DictionaryUtil.OracleDataTypeStringToDataTypeRMS("NUMBER", 10, "LC"));
            Assert.Equal(DataTypeRMS.ROWID, DictionaryUtil.OracleDataTypeStringToDataTypeRMS("RAW", 16, null));
            // RAW maps by size: 16 gives ROWID, while 32 gives OBJECT.
            Assert.Equal(DataTypeRMS.OBJECT, DictionaryUtil.OracleDataTypeStringToDataTypeRMS("RAW", 32, null));
            // An unrecognised type name, here lowercase "timestamp", must throw exactly
            // System.Exception.
            Assert.Throws<Exception>(() => DictionaryUtil.OracleDataTypeStringToDataTypeRMS("timestamp", 0, null));
        }
    }
}
