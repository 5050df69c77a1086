namespace SOLRITRA.SimpleLib
{
    public enum DataTypeRMS
    {
        /// <summary>
        /// Zero is ERROR, so an unset value never passes for a real type.
        /// </summary>
        ERROR = 0,
        BOOL = 1,
        BLOB = 2,
        /// <summary>
        /// Retired, but kept so the numbers after it don't shift.
        /// </summary>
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
        IGNORE = 999
    }
}
