/*
 * Turns data-dictionary field metadata into application formatting and typing values. A field's
 * currency code becomes a FormatCode, and an Oracle column type string, with its length and
 * currency code, becomes a DataTypeRMS. A column's default-value text is converted to a value of
 * that DataTypeRMS. The lookup helpers pass a field's TableField, or a built "table.field" key, to
 * the DataDictionary singleton. Unknown currency codes are passed to
 * StandardExceptionHandler.Crash, while unknown Oracle type strings throw, and no state is kept
 * between calls.
 */
using SOLRITRA.SimpleLib;
using System;
using System.Linq;

namespace DBDictionaryRMS
{
    public static class DictionaryUtil
    {
        /// <summary>
        /// Parse a data fields currency 
        /// </summary>
        public static FormatCode GetDataFieldFormatCode(DBDictionaryRMS.DATA_FIELD df)
        {
            // A null, empty or "X" currency code skips the switch and returns NONE.
            FormatCode fc = FormatCode.NONE;
            if (!string.IsNullOrEmpty(df.currency) && df.currency != "X")
            {
                switch (df.currency)
                {
                    case "LC": fc = FormatCode.CURR; break;
                    case "US": fc = FormatCode.INT; break;
                    case "IX": fc = FormatCode.GENERATED; break;
                    case "L": fc = FormatCode.ALPH; break;
                    case "I": fc = FormatCode.CURR_ALPH; break;
                    // "IL" and "SV" both map to STRING.
                    case "IL": fc = FormatCode.STRING; break;
                    case "P": fc = FormatCode.PERCENTAGE; break;
                    case "Q": fc = FormatCode.QTY; break;
                    case "UP": fc = FormatCode.UP; break;
                    case "SV": fc = FormatCode.STRING; break;
                    case "EM": fc = FormatCode.EMAIL; break;
                    case "DT": fc = FormatCode.UI_DATE; break;
                    // Any other non-empty code is reported to Crash; if that call returns, fc is
                    // still NONE.
                    default: StandardExceptionHandler.Crash("Fail to handle currency string to FormatCode. Currency: " + df.currency); break;
                }
            }
            return fc;
        }

        /// <summary>
        /// Parse a field's default value to the relevant datatype
        /// </summary>
        public static object GetDataTypeDefaultValue(DataTypeRMS dataType, string defaultString)
        {
            // This stays null for an empty default string and for date, datetime or rowid defaults
            // that name no recognised generating function.
            object defaultValue = null;

            //convert the default string to the correct type
            if (!string.IsNullOrEmpty(defaultString))
            {
                // Types with no case here, such as RAW and OBJECT, keep the null default.
                switch (dataType)
                {
                    case DataTypeRMS.DATE:
                        // The function call is replaced by the marker string "Generate", so
                        // "sysdate" and "TRUNC(SYSDATE)" both give "Generate", and any other date
                        // default gives null.
                        if (defaultString.ToUpper().Contains("SYSDATE"))
                            defaultValue = "Generate";
                        break;
                    case DataTypeRMS.DATETIME:
                        // DATE columns with the "DT" format come here too, defaulting to SYSDATE.
                        if (defaultString.ToUpper().Contains("CURRENT_TIMESTAMP") || defaultString.ToUpper().Contains("SYSDATE"))
                            defaultValue = "Generate";
                        break;
                    case DataTypeRMS.ROWID:
                        if (defaultString.ToUpper().Contains("SYS_GUID()"))
                            defaultValue = "Generate";
                        break;
                    case DataTypeRMS.INTEGER:
                    case DataTypeRMS.NUMBER:
                        // NUMBER and INTEGER share the Int32 conversion, so text that is not a
                        // whole number within int range makes Convert.ToInt32 throw to the caller.
                        defaultValue = Convert.ToInt32(defaultString);
                        break;
                    case DataTypeRMS.LONG:
                        defaultValue = Convert.ToInt64(defaultString);
                        break;
                    case DataTypeRMS.FLOAT:
                        defaultValue = Convert.ToDouble(defaultString);
                        break;
                    case DataTypeRMS.BOOLEAN:
                        // A 'Y' anywhere in the text gives true, case-insensitively, so "'Y'" and
                        // "yes" are true and "'N'" is false.
                        defaultValue = defaultString.ToUpper().Contains("Y");
                        break;
                    case DataTypeRMS.VARCHAR:
                    case DataTypeRMS.MEMO:
                        defaultValue = Simple.StripQuotes(defaultString);
                        break;
                    case DataTypeRMS.DECIMAL:
                        defaultValue = Convert.ToDecimal(defaultString);
                        break;
                }
            }

            return defaultValue;
        }

               
        public static DBDictionaryRMS.DATA_REFERENCE GetDataFieldReference(DBDictionaryRMS.DATA_FIELD df)
        {
            return DataDictionary.Instance.GetDataReference(df.TableField);
        }

        public static DBDictionaryRMS.DATA_FIELD GetDataField(string tableName, string fieldName)
        {
            // For example, table "ORDERS" and field "ID" give the key "ORDERS.ID".
            string key = tableName + "." + fieldName;
            return DataDictionary.Instance.GetDataFieldByTableField(key);
        }


        public static DataTypeRMS OracleDataTypeStringToDataTypeRMS(string oracleDataTypeString, decimal dataLength, string currencyCode)
        {
            // The match is exact and case-sensitive, so "varchar2" or "NUMBER(10)" falls to
            // default and throws.
            switch (oracleDataTypeString)
            {
                case "VARCHAR2":
                    // A VARCHAR2 with currency "L" is typed BOOLEAN, so GetDataTypeDefaultValue
                    // reads its default by looking for Y.
                    if (currencyCode == "L")
                        return DataTypeRMS.BOOLEAN;
                    else
                        return DataTypeRMS.VARCHAR;
                case "CLOB":
                    return DataTypeRMS.VARCHAR;
                case "BLOB":
                    return DataTypeRMS.RAW;
                case "DATE":
                    return DataTypeRMS.DATE;
                case "NUMBER":
                    // Only "IX" and "I" make NUMBER an INTEGER; any other code, "LC" included,
                    // gives FLOAT, whose default parses as a double.
                    if (currencyCode == "IX" || currencyCode == "I")
                        return DataTypeRMS.INTEGER;
                    else
                        return DataTypeRMS.FLOAT;
                case "LONG":
                    return DataTypeRMS.LONG;
                case "RAW":
                    // RAW(16) matches the output of Oracle's SYS_GUID(), which is the ROWID
                    // default that GetDataTypeDefaultValue recognises.
                    if (dataLength == 16)
                        return DataTypeRMS.ROWID;
                    else
                        return DataTypeRMS.OBJECT;
                // Only these three timestamp spellings map to DATETIME; another precision such as
                // "TIMESTAMP(3)" throws.
                case "TIMESTAMP(6) WITH LOCAL TIME ZONE":
                    return DataTypeRMS.DATETIME;
                case "TIMESTAMP(6)":
                    return DataTypeRMS.DATETIME;
                case "TIMESTAMP":
                    return DataTypeRMS.DATETIME;
                default:
                    throw new Exception("Unable to match oracle datatype string to DataType");
            }
        }
    }
    public enum DefinitionAnomalyType
    {
        Default,
        MissingTable,
        MissingColumn,
        ColumnDefinition
    }
}
