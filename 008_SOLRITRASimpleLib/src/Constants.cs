/*
 * Holds sizes, thresholds and composite format strings used across the library. The {0:...}
 * formats suit string.Format, and the Pattern fields are passed to ToString directly.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public class Constants
    {
        public const Int32 BLOB_CUTOFF = 4 * 1024;
        public const Int32 GUID_SIZE = 16;

        public const String QUOTE_SQL = "'";

        public const String SPACE = " ";

        // Determines at what point we consider the text from a text editor
        // as a memo instead of a regular string.
        public const int StringConsideredMemoIfLongerThan = 100;

        public const string USCurrencySymbol = "$";

        /// <summary>
        /// For 1234.5 this gives "$1,234.50", and the edit format below gives "1,234.50". The ","
        /// and "." are replaced by the current culture's group and decimal separators.
        /// </summary>
        public const string USCurrencyDisplayFormat = "{0:$#,0.00}";
        public const string USCurrencyEditFormat = "{0:#,0.00}";
        public const string IntegerDisplayFormat = "{0:#,0}";
        public const string IntegerEditFormat = "{0:#,0}";
        /// <summary>
        /// Shows up to six decimals and drops trailing zeros: 2.5 prints "2.5", and 0.1234567
        /// prints "0.123457".
        /// </summary>
        public const string QuantityDisplayFormat = "{0:#,0.######}";
        public const string DecimalDisplayFormat = "{0:#,0.######}";
        public const string DateDisplayFormat = "{0:MM/dd/yyyy}";
        public const string DateSortFormat = "{0:yyyy/MM/dd}";
        public const string PercentageFormat = "{0:0.0}";
        /// <summary>
        /// hh together with tt gives 12-hour time followed by an AM/PM designator.
        /// </summary>
        public const string DateWithTimeDisplayFormat = "{0:MM/dd/yyyy hh:mm tt}";

        public const string DoubleFormat = "{0:#,0.00}";

        public const string DateDisplayPattern = "MM/dd/yyyy";
        public const string IntegerDisplayPattern = "#,0";

        public const string ACEITEMAILDELAYSTRING = "In some cases it can take several hours for the Government Email services to complete the email sending process.";
    }
}
