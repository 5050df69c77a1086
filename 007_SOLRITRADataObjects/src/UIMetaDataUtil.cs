/*
 * Builds field and table metadata from data-dictionary records. ToBasicFieldDef copies a
 * DATA_FIELD into a new BasicFieldDef, turning "Y"/"N" flags into booleans and resolving the data
 * type, default value and format code. GetMetaDataFromTableName locates a type named after the
 * table by scanning the loaded assemblies and creates an instance of it by reflection. Two small
 * helpers follow a DATA_REFERENCE to its right-hand field and derive an object reference name.
 */
using DBDictionaryRMS;
using System;
using System.Linq;
using System.Reflection;
using SOLRITRA.SimpleLib;
using System.Linq.Expressions;

namespace SOLRITRA.DataObjects
{
    public static class UIMetaDataUtil
    {
        public static DATA_REFERENCE GetDataReference(DATA_FIELD dataField)
        {
            return DictionaryUtil.GetDataFieldReference(dataField);
        }

        public static DATA_FIELD GetRightTableDataField(DATA_REFERENCE dr)
        {
            // Looks up the field named by the reference's right-hand table and column.
            return DictionaryUtil.GetDataField(dr.rtable_name, dr.rcolumn_name);
        }

        #region BasicFieldDef Support
        public static BasicFieldDef ToBasicFieldDef(DATA_FIELD df, UIMetaData metaData)
        {
            var dataType = Simple.GetDataTypeRMS(df.fieldtype, (int)df.fieldsize, df.currency ?? String.Empty);
            FieldID fieldID = null;
            // A field_id of 0 means no id, and the definition is then built with a null FieldID.
            if (df.field_id != 0)
            {
                fieldID = (FieldID)(uint)df.field_id;
            }
            // Each flag is true only for the exact text "Y", so null, "N" or a lower-case "y" all
            // give false. IsGovtOnly is the reverse case: it is true only when qcs3 is exactly
            // "N", and null gives false.
            BasicFieldDef newBasicFD = new BasicFieldDef(new FieldName(df.fieldname), dataType, fieldID, (int)df.fieldsize)
                {
                    Label = df.fieldlabel,
                    Description = df.description,
                    IsNullable = df.fieldnullable == "Y",
                    IsQCS = df.qcs == "Y",
                    IsRMS = df.rms == "Y",
                    IsSync = df.sync_flags == "Y",
                    IsGovtOnly = df.qcs3 == "N"
                };
            newBasicFD.MacroName = (LowerString)(df.macroname ?? string.Empty);
            newBasicFD.DataType = Simple.GetDataTypeRMS(df.fieldtype, (int)df.fieldsize, df.currency ?? string.Empty);
            newBasicFD.IsKeyField = df.isprimarykeyfield;

            // default value takes the form of the native value type ie DATETIME = DATETIME
            object defaultValue = DictionaryUtil.GetDataTypeDefaultValue(newBasicFD.DataType, df.fielddefault);
            // A default whose text is "Generate" is replaced by a Generate object, so readers can
            // test the default's type instead of comparing strings.
            if (defaultValue != null && defaultValue.ToString() == "Generate")
            {
                defaultValue = new Generate();
            }
            newBasicFD.DefaultValue = defaultValue;

            newBasicFD.FormatCode = DictionaryUtil.GetDataFieldFormatCode(df);
            newBasicFD.DataField = df;
            newBasicFD.UIMetaData = metaData;
            newBasicFD.TableName = df.tablename;
            return newBasicFD;
        }
        #endregion

        #region METADATA   
        public static UIMetaData GetMetaDataFromTableName(string tableName)
        {
            // For a table "ORDERS" the type searched for is "ORDERS_METADATA", matched by its
            // simple name in any namespace.
            var targetObjectName = tableName + "_METADATA";
            var assembly = GetAssemblyNameContainingType(targetObjectName);
            if (assembly != null)
            {
                var et = assembly.ExportedTypes.First(t => t.Name == targetObjectName);
                // CreateInstance ignores case and needs a public parameterless constructor. If the
                // created type is not a UIMetaData, the cast throws InvalidCastException.
                return (UIMetaData)assembly.CreateInstance(et.FullName, true);
            }
            // Null here means no loaded non-dynamic assembly exports a type with that name.
            return null;
        }
        #endregion


        #region Assembly and Type Reflection
        public static Assembly GetAssemblyNameContainingType(string typeName)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in assemblies)
            {
                // Dynamic assemblies are skipped because reading ExportedTypes on them throws
                // NotSupportedException.
                if (!assembly.IsDynamic)
                {
                    if (assembly.ExportedTypes.Any(et => et.Name == typeName))
                    {
                        // Assemblies are checked in load order, so when several export a type with
                        // the same simple name, the first loaded one wins.
                        return assembly;
                    }
                }
            }
            return null;
        }

        public static string GetObjectReferenceNameFromDataReference(DATA_REFERENCE dr)
        {
            var objRefName = dr.gref_name.ToUpper();
            // Drops the last five characters after upper-casing: "customer_view" becomes
            // "CUSTOMER_VIEW" and then "CUSTOMER". A name shorter than five characters makes
            // Substring throw ArgumentOutOfRangeException.
            return objRefName.Substring(0, objRefName.Length - 5);
        }
        #endregion
    }
}
