/*
 * Names the kinds of value a field can hold. The core types are numbered 0 to 31, with IGNORE set
 * apart at 999, and a block of alias names maps other spellings onto those same numbers.
 */
namespace SOLRITRA.SimpleLib
{
    public enum DataTypeRMS
    {
        ERROR = 0,
        BOOL = 1,
        BLOB = 2,
        BLOBINFO_RETIRED = 3,
        DATE = 4,
        DATETIME = 5,
        DOUBLE = 6,
        DYNAMIC = 7,
        GUID = 8,
        HASH = 9,
        INT = 10,
        LONG = 11,
        SYNCVERSION = 12,
        MEMO = 13,
        RAW = 14,
        STRING = 15,
        KEY = 16,
        UINT = 17,
        ULONG = 18,
        NULLVALUE = 19,
        DECIMAL = 20,
        TIMESPAN = 21,
        SYNCID = 22,
        BYTEARRAY = 23,
        STRINGARRAY = 24,
        ENUM = 25,
        UIGLYPH = 26,
        NUMBER = 27,
        NONE = 28,
        IMAGE = 29,
        DATASTRUCTURE = 30,
        DateTimeNullable = 31,
        IGNORE = 999,

        // Other spellings of the same types.
        UNKNOWN = ERROR,
        Bool = BOOL, BOOLEAN = BOOL,
        Blob = BLOB, blob = BLOB,
        /// <summary>
        /// Enum.Parse is case-sensitive by default, so Date, date and DATE are separate names that
        /// all parse to 4. For an aliased value, ToString may return any one of its names.
        /// </summary>
        Date = DATE, date = DATE,
        DateTime = DATETIME, datetime = DATETIME, TIMESTAMP = DATETIME,
        Double = DOUBLE, FLOAT = DOUBLE,
        Guid = GUID, guid = GUID, ROWID = GUID,
        Int = INT, INTEGER = INT, sint = INT,
        Long = LONG,
        SyncVersion = SYNCVERSION,
        Memo = MEMO,
        String = STRING, str = STRING, VARCHAR = STRING,
        bin32 = DOUBLE,
        money = DECIMAL,
        TimeSpan = TIMESPAN,
        OBJECT = BYTEARRAY,
        GLYPH = UIGLYPH
    }
}
