/*
 * Maps each DataTypeRMS value to a default object and to a stream encoding, and maps .NET types to
 * a DataTypeRMS. GetDefaultValue, ReadFromStream and WriteToStream each switch on the same enum,
 * and the last two hand the byte layout to the Streamer methods. A field written with one
 * DataTypeRMS must therefore be read back with the same one, in the same order. ToDataTypeRMS
 * picks the DataTypeRMS for a type by testing known types first and then names and shapes, and the
 * first match wins. Several values it returns have no case in the other three methods, so they
 * reach those methods' throwing default branches.
 */
using System;
using System.IO;
using System.Text;

namespace SOLRITRA.SimpleLib
{
    public static class DataTypeExtensions
    {
        /// <summary>
        /// Returns a newly built default on each call. Value types come back boxed, so callers must
        /// unbox them to the exact type: the boxed int 0 for INT cannot be unboxed as long. BOOL
        /// defaults to true, not false. KEY produces a freshly generated random key on every call,
        /// so two KEY defaults differ.
        /// </summary>
        public static object GetDefaultValue(this DataTypeRMS dt)
        {
            object oReturn;

            switch (dt)
            {
                case DataTypeRMS.BOOL:
                    oReturn = true;
                    break;
                case DataTypeRMS.BLOB:
                    byte[] bBlob = new byte[0];
                    oReturn = bBlob;
                    break;
                case DataTypeRMS.DATE:
                    Date aDate = new Date(default(DateTime?));
                    oReturn = aDate;
                    break;
                case DataTypeRMS.DATETIME:
                    // Boxing a null DateTime? yields a plain null reference, so the DATETIME
                    // default is null, just like IGNORE. WriteToStream's DATETIME case unboxes
                    // that null back into an empty DateTime?.
                    DateTime? dtTime = null;
                    oReturn = dtTime;
                    break;
                case DataTypeRMS.DECIMAL:
                    Decimal dDec = Decimal.Zero;
                    oReturn = dDec;
                    break;
                case DataTypeRMS.DOUBLE:
                    double dDouble = 0.0;
                    oReturn = dDouble;
                    break;
                case DataTypeRMS.GUID:
                    oReturn = Guid.Empty;
                    break;
                case DataTypeRMS.HASH:
                    Hash mHash = new Hash();
                    oReturn = mHash;
                    break;
                case DataTypeRMS.INT:
                    int iConversionType = 0;
                    oReturn = iConversionType;
                    break;
                case DataTypeRMS.LONG:
                    long lLong = 0;
                    oReturn = lLong;
                    break;
                case DataTypeRMS.SYNCVERSION:
                    SyncVersion aSyncVersion = new SyncVersion(0);
                    oReturn = aSyncVersion;
                    break;
                case DataTypeRMS.MEMO:
                    string sMemoDefault = "";
                    oReturn = sMemoDefault;
                    break;
                case DataTypeRMS.RAW:
                    byte[] bRaw = new byte[0];
                    oReturn = bRaw;
                    break;
                case DataTypeRMS.STRING:
                    string sStringDefault = "";
                    oReturn = sStringDefault;
                    break;
                case DataTypeRMS.KEY:
                    KeyRMS kKey = KeyRMS.NewKeyRMS();
                    oReturn = kKey;
                    break;
                case DataTypeRMS.UINT:
                    uint uiUInt = 0;
                    oReturn = uiUInt;
                    break;
                case DataTypeRMS.ULONG:
                    ulong ullULong = 0;
                    oReturn = ullULong;
                    break;
                case DataTypeRMS.IGNORE:
                    oReturn = null; // content of IGNORE items
                    break;
                // Throws for any value without a case, including TIMESPAN, SYNCID, UIGLYPH, ENUM,
                // DYNAMIC and ERROR. ToDataTypeRMS can return all of these.
                default:
                    throw new Exception(string.Format("DataTypeExtensions.GetDefaultValue() is unable to handle DataTypeRMS {0}", dt));
            }
            return oReturn;
        }
        /// <summary>
        /// Decodes one value with the Streamer reader that mirrors the writer WriteToStream uses
        /// for the same DataTypeRMS. STRING and MEMO both use ReadString, and BLOB and RAW both use
        /// ReadByteArray, just as their writers share WriteString and WriteByteArray, so each pair
        /// has the same encoding.
        /// </summary>
        public static object ReadFromStream(this DataTypeRMS dt, Stream s)
        {
            object oReturn;

            switch (dt)
            {
                case DataTypeRMS.STRING:
                    oReturn = Streamer.ReadString(s);
                    break;
                case DataTypeRMS.INT:
                    oReturn = Streamer.ReadIntVarInt(s);
                    break;
                case DataTypeRMS.UINT:
                    oReturn = Streamer.ReadUIntVarInt(s);
                    break;
                case DataTypeRMS.LONG:
                    oReturn = Streamer.ReadLongVarInt(s);
                    break;
                case DataTypeRMS.BOOL:
                    oReturn = Streamer.ReadBool(s);
                    break;
                case DataTypeRMS.HASH:
                    oReturn = Streamer.ReadHash(s);
                    break;
                case DataTypeRMS.GUID:
                    oReturn = Streamer.ReadGuid(s);
                    break;
                case DataTypeRMS.KEY:
                    oReturn = Streamer.ReadKey(s);
                    break;
                case DataTypeRMS.DATE:
                    oReturn = Streamer.ReadDate(s);
                    break;
                case DataTypeRMS.DATETIME:
                    oReturn = Streamer.ReadDateTime(s);
                    break;
                case DataTypeRMS.DOUBLE:
                    oReturn = Streamer.ReadDouble(s);
                    break;
                case DataTypeRMS.DECIMAL:
                    oReturn = Streamer.ReadDecimal(s);
                    break;
                case DataTypeRMS.BLOB:
                    oReturn = Streamer.ReadByteArray(s);
                    break;
                case DataTypeRMS.MEMO:
                    oReturn = Streamer.ReadString(s);
                    break;
                case DataTypeRMS.SYNCVERSION:
                    // A SYNCVERSION is stored as a bare ulong varint and is wrapped into a
                    // SyncVersion here. This matches WriteToStream, which accepts either a ulong
                    // or a SyncVersion and writes only the number.
                    oReturn = new SyncVersion(Streamer.ReadULongVarInt(s));
                    break;
                case DataTypeRMS.RAW:
                    oReturn = Streamer.ReadByteArray(s);
                    break;
                // IGNORE consumes no bytes. The IGNORE case of WriteToStream also writes none, so
                // the fields before and after it stay aligned.
                case DataTypeRMS.IGNORE:
                    oReturn = null; // nothing is read
                    break;
                // ULONG has a default in GetDefaultValue but no case here or in WriteToStream, so
                // it also ends up in this branch.
                default:
                    throw new Exception(string.Format("DataTypeExtensions.ReadFromStream() is unable to handle DataTypeRMS {0}", dt));
            }

            return oReturn;
        }
        /// <summary>
        /// Writes oValue in the encoding chosen by dt. The value-type cases use direct unboxing
        /// casts, so the boxed type must match exactly. A boxed int 7 passed under LONG throws
        /// InvalidCastException instead of widening. A null passed under INT, LONG, BOOL, GUID,
        /// DOUBLE or DECIMAL throws NullReferenceException.
        /// </summary>
        public static void WriteToStream(this DataTypeRMS dt, Stream s, object oValue)
        {
            switch (dt)
            {
                case DataTypeRMS.STRING:
                    string sValue = oValue as string;
                    if (sValue != null)
                    {
                        Streamer.WriteString(s, sValue);
                        return;
                    }
                    // A byte[] is also accepted under STRING and is written with WriteByteArray,
                    // the same encoding that BLOB and RAW use.
                    byte[] bSValue = oValue as byte[];
                    if (bSValue != null)
                    {
                        Streamer.WriteByteArray(s, bSValue);
                        return;
                    }
                    StringBuilder sbs = new StringBuilder();
                    sbs.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.STRING, Stream, object): object is not a string.");
                    sbs.AppendLine(string.Format("Type = {0}", oValue.GetType()));
                    sbs.Append(string.Format("Value = {0}", oValue));
                    // STRING and BLOB mismatches are handed to StandardExceptionHandler.Crash. If
                    // that call returns, the method returns with no bytes written for the field.
                    // The HASH, DATE, SYNCVERSION and UINT mismatches throw instead.
                    StandardExceptionHandler.Crash(sbs.ToString());
                    return;
                case DataTypeRMS.INT:
                    Streamer.WriteIntVarInt(s, (int)oValue);
                    return;
                case DataTypeRMS.LONG:
                    Streamer.WriteLongVarInt(s, (long)oValue);
                    return;
                case DataTypeRMS.BOOL:
                    Streamer.WriteBool(s, (bool)oValue);
                    return;
                case DataTypeRMS.HASH:
                    Hash mHash = oValue as Hash;
                    if (mHash != null)
                    {
                        Streamer.WriteHash(s, mHash);
                        return;
                    }
                    byte[] bHash = oValue as byte[];
                    if (bHash != null)
                    {
                        Streamer.WriteByteArray(s, bHash);
                        return;
                    }
                    // Any value other than Hash or byte[], including null, is rejected so that no
                    // field is left without bytes.
                    StringBuilder sbh = new StringBuilder();
                    sbh.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.HASH, Stream, object): object is not of type Hash or byte[].");
                    sbh.AppendLine(string.Format("Type = {0}", oValue == null ? "null" : oValue.GetType().ToString()));
                    sbh.Append(string.Format("Value = {0}", oValue));
                    throw new Exception(sbh.ToString());
                case DataTypeRMS.GUID:
                    Streamer.WriteGuid(s, (Guid)oValue);
                    return;
                case DataTypeRMS.KEY:
                    // Casting from object is only a reference conversion, so KeyRMS's implicit
                    // conversion from byte[] does not run here. A byte[] value therefore throws
                    // InvalidCastException.
                    KeyRMS kKey = (KeyRMS)oValue;
                    Streamer.WriteKey(s, kKey);
                    return;
                case DataTypeRMS.DATE:
                    Date dDate = oValue as Date;
                    if (dDate != null)
                    {
                        Streamer.WriteDate(s, dDate);
                        return;
                    }
                    // A DateTime? that holds a value boxes to a plain DateTime, so it also takes
                    // this path. For example, a DateTime? holding a date is written as new
                    // Date(that date).
                    if(oValue is DateTime)
                    {
                        DateTime dtByDateTime = (DateTime) oValue;
                        Streamer.WriteDate(s, new Date(dtByDateTime));
                        return;
                    }
                    StringBuilder sbd = new StringBuilder();
                    sbd.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.DATE, Stream, object): object is not of type Date or DateTime.");
                    sbd.AppendLine(string.Format("Type = {0}", oValue.GetType()));
                    sbd.Append(string.Format("Value = {0}", oValue));
                    throw new Exception(sbd.ToString());
                case DataTypeRMS.DATETIME:
                    // The nullable cast accepts a boxed DateTime or null. Null reaches
                    // WriteDateTime as an empty DateTime?.
                    Streamer.WriteDateTime(s, (DateTime?)oValue);
                    return;
                case DataTypeRMS.DOUBLE:
                    Streamer.WriteDouble(s, (double)oValue);
                    return;
                case DataTypeRMS.DECIMAL:
                    Streamer.WriteDecimal(s, (Decimal)oValue);
                    return;
                case DataTypeRMS.BLOB:
                    byte[] bValue = oValue as byte[];
                    if (bValue != null)
                    {
                        Streamer.WriteByteArray(s, bValue);
                        return;
                    }
                    StringBuilder sbb = new StringBuilder();
                    sbb.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.BLOB, Stream, object): object is not a BLOB value type.");
                    sbb.AppendLine(string.Format("Type = {0}", oValue.GetType()));
                    sbb.Append(string.Format("Value = {0}", oValue));
                    StandardExceptionHandler.Crash(sbb.ToString());
                    return;
                case DataTypeRMS.MEMO:
                    // MEMO takes only a string, or null, which the reference cast lets through.
                    // Unlike STRING, it does not accept byte[].
                    Streamer.WriteString(s, (string)oValue);
                    return;
                case DataTypeRMS.SYNCVERSION:
                    ulong ullong;
                    // The boxed ulong is tried first and a SyncVersion second. So 42UL and a
                    // SyncVersion whose myVersion is 42 both write the same varint.
                    if (oValue is ulong)
                    {
                        ullong = (ulong)oValue;
                    }
                    else
                    {
                        SyncVersion vSyncVersion = oValue as SyncVersion;
                        if (vSyncVersion != null)
                        {
                            ullong = vSyncVersion.myVersion;
                        }
                        else
                        {
                            StringBuilder sbsv = new StringBuilder();
                            sbsv.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.SYNCVERSION, Stream, object): object is not a SyncVersion value type.");
                            sbsv.AppendLine(string.Format("Type = {0}", oValue.GetType()));
                            sbsv.Append(string.Format("Value = {0}", oValue));
                            throw new Exception(sbsv.ToString());
                        }
                    }
                    Streamer.WriteULongVarInt(s, ullong);
                    return;
                case DataTypeRMS.UINT:
                    // UINT accepts, in this order, a boxed uint, an ObjectID or a FieldID; for the
                    // last two it writes their myuint. A boxed int matches none of these and
                    // throws, even when it is not negative.
                    uint u;
                    if (oValue is uint)
                    {
                        u = (uint)oValue;
                    }
                    else
                    {
                        ObjectID oOID = oValue as ObjectID;
                        if (oOID != null)
                        {
                            u = oOID.myuint;
                        }
                        else
                        {
                            FieldID fid = oValue as FieldID;
                            if (fid != null)
                            {
                                u = fid.myuint;
                            }
                            else
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("DataTypeExtensions.WriteToStream(DataTypeRMS.UINT, Stream, object): object is not a uint value type.");
                                sb.AppendLine(string.Format("Type = {0}", oValue.GetType()));
                                sb.Append(string.Format("Value = {0}", oValue));
                                throw new Exception(sb.ToString());
                            }
                        }
                    }
                    Streamer.WriteUIntVarInt(s, u);
                    return;
                case DataTypeRMS.RAW:
                    // The direct cast lets only a byte[] or null through. Any other type throws
                    // InvalidCastException.
                    Streamer.WriteByteArray(s, (byte[])oValue);
                    return;
                case DataTypeRMS.IGNORE:
                    return;
                default:
                    throw new Exception(string.Format("DataTypeExtensions.WriteToStream() is unable to handle DataTypeRMS {0}", dt));
            }
        }
        /// <summary>
        /// Runs the checks from top to bottom and returns on the first hit, so the order settles
        /// overlaps. For example, an enum named "Status_HASH" returns ENUM, because the enum test
        /// comes before the name-based HASH test. When nothing matches and suppressException is
        /// true (the default), it returns ERROR instead of throwing.
        /// </summary>
        public static DataTypeRMS ToDataTypeRMS(this System.Type type, bool suppressException = true)
        {
            // Upper-casing the name makes the "_CDO", "_H", "_HASH" and "XREF" checks ignore case.
            // The "DataStore" and "DataContext" checks use type.Name unchanged, so they are
            // case-sensitive.
            string sTypeUpper = type.Name.ToUpper();

            // For structs and for string, IsSubclassOf can never match, so these lines are in
            // effect equality tests. For a class that can be derived from, such as Hash, it also
            // catches subclasses.
            if (type == typeof(bool) || type.IsSubclassOf(typeof(bool)))
                return DataTypeRMS.BOOL;
            if (type == typeof(Date) || type.IsSubclassOf(typeof(Date)))
                return DataTypeRMS.DATE;
            if (type == typeof(DateTime) || type.IsSubclassOf(typeof(DateTime)))
                return DataTypeRMS.DATETIME;
            // Only Nullable<DateTime> is tested. Other nullables such as int? are named
            // "Nullable`1", pass every later test and end at ERROR, or at the exception when
            // suppressException is false.
            if (type == typeof(DateTime?) || type.IsSubclassOf(typeof(DateTime?)))
                return DataTypeRMS.DATETIME;
            if (type == typeof(TimeSpan) || type.IsSubclassOf(typeof(TimeSpan)))
                return DataTypeRMS.TIMESPAN;
            if (type == typeof(double) || type.IsSubclassOf(typeof(double)))
                return DataTypeRMS.DOUBLE;
            if (type == typeof(decimal) || type.IsSubclassOf(typeof(decimal)))
                return DataTypeRMS.DECIMAL;
            if (type == typeof(Guid) || type.IsSubclassOf(typeof(Guid)))
                return DataTypeRMS.GUID;
            if (type == typeof(Hash) || type.IsSubclassOf(typeof(Hash)))
                return DataTypeRMS.HASH;
            if (type == typeof(int) || type.IsSubclassOf(typeof(int)))
                return DataTypeRMS.INT;
            if (type == typeof(long) || type.IsSubclassOf(typeof(long)))
                return DataTypeRMS.LONG;
            if (type == typeof(SyncVersion) || type.IsSubclassOf(typeof(SyncVersion)))
                return DataTypeRMS.SYNCVERSION;
            if (type == typeof(string) || type.IsSubclassOf(typeof(string)))
                return DataTypeRMS.STRING;
            if (type == typeof(uint) || type.IsSubclassOf(typeof(uint)))
                return DataTypeRMS.UINT;
            if (type == typeof(ulong) || type.IsSubclassOf(typeof(ulong)))
                return DataTypeRMS.ULONG;
            if (type == typeof(FieldName) || type.IsSubclassOf(typeof(FieldName)))
                return DataTypeRMS.STRING;
            if (type == typeof(PropertyName) || type.IsSubclassOf(typeof(PropertyName)))
                return DataTypeRMS.STRING;
            if (type == typeof(ObjectName) || type.IsSubclassOf(typeof(ObjectName)))
                return DataTypeRMS.STRING;
            // FieldID and ObjectID map to UINT. WriteToStream's UINT case accepts both by writing
            // their myuint.
            if (type == typeof(FieldID) || type.IsSubclassOf(typeof(FieldID)))
                return DataTypeRMS.UINT;
            if (type == typeof(ObjectID) || type.IsSubclassOf(typeof(ObjectID)))
                return DataTypeRMS.UINT;
            if (type.Equals(typeof(DataTableScope)))
                return DataTypeRMS.IGNORE;
            // Any type whose upper-cased name ends in "_CDO" is ignored whatever else it is, for
            // example a class named "Order_cdo".
            if ((type.Equals(typeof(IRecGuid)) || type.IsSubclassOf(typeof(IRecGuid)) || sTypeUpper.EndsWith("_CDO")))
                return DataTypeRMS.IGNORE;
            if (type.Name.EndsWith("DataStore") || type.Name.EndsWith("DataContext"))
                return DataTypeRMS.IGNORE;
            if (type.Equals(typeof(SyncID)))
                return DataTypeRMS.SYNCID;
            if (type.Equals(typeof(GlyphType)))
                return DataTypeRMS.UIGLYPH;
            if (type.IsEnum)
                return DataTypeRMS.ENUM;
            // This name test reaches types that are not Hash at all. A class named "Document_h"
            // returns HASH, since its upper-cased name ends in "_H".
            if (sTypeUpper.Equals("HASH") || sTypeUpper.EndsWith("_H") || sTypeUpper.EndsWith("_HASH"))
                return DataTypeRMS.HASH;
            // Type.IsSubclassOf does not consider implemented interfaces, so the ICollection test
            // matches only that interface itself. Other collections are caught by comparing names
            // with "List`1", "IEnumerable`1", "Dictionary`2" and "ConcurrentDictionary`2", which
            // matches those names in any namespace. A subclass with its own name, such as
            // StringList, is not caught here.
            if (type.Equals(typeof(System.Collections.ICollection)) || type.IsSubclassOf(typeof(System.Collections.ICollection)) ||
               type.Name.Equals(typeof(System.Collections.Generic.List<>).Name) || type.Name.Equals(typeof(System.Collections.Generic.IEnumerable<>).Name) ||
               type.Name.Equals(typeof(System.Collections.Generic.Dictionary<,>).Name) || type.Name.Equals(typeof(System.Collections.Concurrent.ConcurrentDictionary<,>).Name))
                return DataTypeRMS.IGNORE;

            // ignore certain UI types by default.
            if (type.Equals(typeof(UIOptionList)))
                return DataTypeRMS.IGNORE;
            if (type.Equals(typeof(Action)))
                return DataTypeRMS.IGNORE;
            // A byte[] maps to DYNAMIC, not to BLOB or RAW. No test matches arrays of other
            // element types, so an int[] falls through to ERROR.
            if (type.Equals(typeof(Byte[])))
                return DataTypeRMS.DYNAMIC;
            // EndsWith catches names such as "OrderXRef". StartsWith "XREF`" catches a generic
            // type named XRef with any number of type arguments, for example "XRef`1".
            if (sTypeUpper.EndsWith("XREF") || sTypeUpper.StartsWith("XREF`"))
                return DataTypeRMS.IGNORE;

            if (suppressException)
                return DataTypeRMS.ERROR;
            else
                throw new Exception("Unable to convert type " + type.Name + " to DataTypeRMS");
        }
    }
}
