using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// RMSation of frequently used operation into extensions for us in SOLRITRA software master specific environment
    /// These extensions provide frequently used functions that do not exist in the .NET environment
    /// Extensions should not extend generally useful functions using compile directives...
    /// ... only those that are of value tied into the SOLRITRA environment
    /// </summary>
    public static class SimpleExtensions
    {
        /// <summary>
        /// returns string with leading snippet not included
        /// </summary>
        /// <param name="stringObject"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Right(this string stringObject, int length)
        {
            // Throws ArgumentOutOfRangeException when length exceeds the string length or is
            // negative. For example, "ABC123".Right(3) gives "123".
            return stringObject.Substring(stringObject.Length - length);
        }
		/// <summary>
		/// Assigns through the indexer, so when two items share a key the later one silently
		/// replaces the earlier one instead of throwing.
		/// </summary>
		public static Dictionary<TDictionaryKey, T> GetDictionary<TDictionaryKey, T>(this IEnumerable<T> collection, Func<T, TDictionaryKey> keyFunc
													 , Func<T,bool> filterFunc = null)
		{
		    Dictionary<TDictionaryKey, T> result = new Dictionary<TDictionaryKey, T>();
		    if (filterFunc == null)
		    {
		        foreach (T nextItem in collection)
		        {
		            result[keyFunc(nextItem)] = nextItem;
		        }
		    }
		    else
		    {
		        foreach (T nextItem in collection)
		        {
		            if (filterFunc(nextItem))
		            {
		                result[keyFunc(nextItem)] = nextItem;
		            }
		        }
		    }
		    return result;
		}

        /// <summary>
        /// Each value is quoted and embedded quotes are doubled, so O'Brien becomes 'O''Brien'. A
        /// null from stringFunc becomes ''.
        /// </summary>
        public static string GetSQLList<T>(this IEnumerable<T> collection, Func<T, string> stringFunc
                                                     , Func<T, bool> filterFunc = null)
        {
            List<string> result = new List<string>();

            foreach (T nextItem in collection)
            {
                if (filterFunc == null || filterFunc(nextItem))
                {
                    result.Add("'" + (stringFunc(nextItem) ?? "").Replace("'", "''") + "'");
                }
            }

            // An empty selection gives "null", so a query like "IN (null)" stays valid SQL and
            // matches no rows.
            if (result.Count == 0)
            {
                return "null";
            }
            return string.Join(",", result);
        }

        /// <summary>
        /// Values are emitted unquoted, e.g. 1, 2.5 and 3 give "1,2.5,3". An empty selection gives
        /// "null", as in the string overload.
        /// </summary>
        public static string GetSQLList<T>(this IEnumerable<T> collection, Func<T, decimal> decimalFunc
                                                     , Func<T, bool> filterFunc = null)
        {
            List<string> result = new List<string>();

            foreach (T nextItem in collection)
            {
                if (filterFunc == null || filterFunc(nextItem))
                {
                    result.Add(string.Format(CultureInfo.InvariantCulture, "{0}", decimalFunc(nextItem)));
                }
            }

            if (result.Count == 0)
            {
                return "null";
            }
            return string.Join(",", result);
        }

        /// <summary>
        /// DBNull and a real empty string both come back as "", so callers cannot tell them apart.
        /// </summary>
        public static string GetString(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return "";
            }
            return dataRow[columnName].ToString();
        }

        /// <summary>
        /// DBNull gives an empty array. A value that is not a byte[] gives null from the as-cast.
        /// </summary>
        public static byte[] GetByteArray(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return new byte[0];
            }
            return dataRow[columnName] as byte[];
        }

        /// <summary>
        /// The column is read as a byte array. DBNull maps to Guid.Empty.
        /// </summary>
        public static Guid GetGuid(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return Guid.Empty;
            }
            return GuidExtensions.NormalByteArrayToGuid(dataRow[columnName] as byte[]);
        }

        /// <summary>
        /// DBNull maps to zero. Values that cannot be converted throw from Convert.
        /// </summary>
        public static decimal GetDecimal(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return decimal.Zero;
            }
            return Convert.ToDecimal(dataRow[columnName]);
        }

        /// <summary>
        /// DBNull maps to 0. Values that cannot be converted or are out of range throw from
        /// Convert.
        /// </summary>
        public static int GetInteger(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return 0;
            }
            return Convert.ToInt32(dataRow[columnName]);
        }

        /// <summary>
        /// Unlike the other getters, this one keeps DBNull distinguishable by returning null.
        /// </summary>
        public static DateTime? GetDateTime(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] is DBNull)
            {
                return null;
            }
            return Convert.ToDateTime(dataRow[columnName]);
        }

        /// <summary>
        /// The actual date takes precedence and is marked "MM/dd/yyyyA". The scheduled date is
        /// unmarked, and with neither date the result is empty.
        /// </summary>
        public static string GetScheduledOrActualDateString(this DataRow dataRow, string actualColumnName, string scheduledColumnName)
        {
            // if actual date exists, we use that with an A 
            // before that we test for missing actuals
            if (dataRow[actualColumnName] is DBNull)
            {
                if (dataRow[scheduledColumnName] != DBNull.Value)
                {
                    return Convert.ToDateTime(dataRow[scheduledColumnName]).ToString("MM/dd/yyyy");
                }
                return "";
            }
            return Convert.ToDateTime(dataRow[actualColumnName]).ToString("MM/dd/yyyy") + "A";
        }

        public static string GetScheduledRescheduleOrActualDateString(this DataRow dataRow, string actualColumnName, string scheduledColumnName)
        {
            // before actual date exists, we test for missing actuals (scheduled < today = reschedule needed)
            if (dataRow[actualColumnName] is DBNull)
            {
                if (dataRow[scheduledColumnName] != DBNull.Value)
                {
                    // DateTime.Today is local midnight, so a schedule falling today still shows
                    // its date. Only earlier days read "Reschedule".
                    if (Convert.ToDateTime(dataRow[scheduledColumnName]) < DateTime.Today)
                    {
                        return "Reschedule";
                    }
                    return Convert.ToDateTime(dataRow[scheduledColumnName]).ToString("MM/dd/yyyy");
                }
                return "Missing date";
            }
            // if actual date exists, we use that with an A 
            return Convert.ToDateTime(dataRow[actualColumnName]).ToString("MM/dd/yyyy") + "A";
        }

        public static string GetScheduledOrActualDateStringFormat(this DataRow dataRow, string actualColumnName, string scheduledColumnName, string format)
        {
            if (dataRow[actualColumnName] is DBNull)
            {
                if (dataRow[scheduledColumnName] != DBNull.Value)
                {
                    return Convert.ToDateTime(dataRow[scheduledColumnName]).ToString(format);
                }
                return "";
            }
            // This variant puts a space before the A, unlike the fixed-format versions.
            return Convert.ToDateTime(dataRow[actualColumnName]).ToString(format) + " A";
        }

        public static string GetDateString(this DataRow dataRow, string columnName)
        {
            if (dataRow[columnName] != DBNull.Value)
            {
                return Convert.ToDateTime(dataRow[columnName]).ToString("MM/dd/yyyy");
            }
            return "";
        }

        public static bool TryRemove<TKey, TValue>(this ConcurrentDictionary<TKey, TValue> self, TKey key)
        {
            TValue _;
            return self.TryRemove(key, out _);
        }

        public static double Rounded(this double d)
        {
            return Math.Round(d);
        }

        /// <summary>
        /// A null value formats to an empty string rather than throwing.
        /// </summary>
        public static string ToFormattedString(this DateTime? dt)
        {
            return string.Format("{0:MM/dd/yyyy}", dt);
        }

        public static string ToFormattedString(this DateTime dt)
        {
            return string.Format("{0:MM/dd/yyyy}", dt);
        }

        /// <summary>
        /// "#,0" adds group separators, e.g. 1234567 gives "1,234,567" under a comma-grouping
        /// culture.
        /// </summary>
        public static string ToFormattedString(this int value)
        {
            return string.Format("{0:#,0}", value);
        }
        public static bool ImplementsInterface(this Type type, Type ifaceType)
        {
            // GetInterfaces includes inherited interfaces, but the comparison is exact Type
            // identity, so an open generic never matches a constructed one.
            var ifaces = type.GetInterfaces();
            foreach (Type iface in ifaces)
            {
                if (iface == ifaceType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Meant for calls from inside an accessor: both get_Name and set_Name give Name.
        /// </summary>
        public static PropertyName ToPropertyName(this MethodBase currentmethod)
        {
            // remove get_ or set_ prefix
            return (PropertyName)currentmethod.Name.Replace("get_","").Replace("set_","");
        }


        public static Predicate<T> ToPredicate<T>(this Func<T, bool> f)
        {
            return x => f(x);
        }

        public static StringList ToStringList(this string sPassed)
        {
            return new StringList(sPassed ?? "");
        }

        public static string MillisecsToString(this int iMillisecs)
        {
            // For example, 1500 gives "1,500ms".
            StringBuilder sb = new StringBuilder(string.Format("{0:#,0}", iMillisecs));
            sb.Append("ms");
            return sb.ToString();
        }

        // SOLRITRA assumptions on Format strings.
        //
        // Recommended names for format strings:
        //      Best:  Start with "ST_" or "W_".  e.g. "ST_ShortName"
        //      Also OK: Starts with "{0:" ends with "}".  e.g. "{0:ShortName}"
        //      Not OK: Doesn't match either of the first two choices. e.g. "ShortName"



        /// <summary>
        /// Format a value according to a filter string.
        /// You can usually perform string.Representation by calling oValue.ToString().  The FormatSOLRITRA function centralizes the syntax
        /// </summary>
        /// <param name="FormatString">Just what you expect</param>
        /// <param name="oValue">The value to apply a filter to</param>
        /// <returns>The filtered result.</returns>
        public static string FormatSOLRITRA(this string FormatString, object oValue)
        {
            // Three forms are accepted: an empty format falls back to ToString, "{0:N2}" is used
            // as-is, and a bare "N2" is wrapped into "{0:N2}".
            string result = "";
            string localString = FormatString;

            try
            {
                // If there is no formatting to consider revert to the ToString method
                if (string.IsNullOrEmpty(localString))
                {
                    result = oValue.ToString();
                    return result;
                }

                // If the format string is preparesd completely we only need to string.Format
                if (localString.StartsWith("{0:") && localString.EndsWith("}"))
                {
                    result = string.Format(localString, oValue);
                    return result;
                }

                // Place a wrapper around the format string and then call string.Format
                localString = "{0:" + localString + "}";
                result = string.Format(localString, oValue);
                return result;
            }
            catch(Exception)
            {
                // Any failure becomes "Error", including a malformed format or a null oValue with
                // an empty format.
                result = "Error";
            }

            return result;
        }
        
        /// <summary>
        /// Limit the length of a string and add a length indicator
        /// </summary>
        /// <param name="sPassed">Text to limit</param>
        /// <param name="MaxLength"></param>
        /// <returns>Result (e.g. 80 characters kept of 4823.  "abcdefghij abcdefghij ...L4823"</returns>
        public static string ToLogMsg(this string sPassed, int MaxLength = 80)
        {
            // Null and empty input give the words "null" and "empty", so they stay visible in log
            // lines.
            string result = "null";

            if (sPassed != null)
            {
                int L = sPassed.Length;
                if (L == 0)
                {
                    result = "empty";
                }
                else if (L > MaxLength)
                {
                    result = sPassed.Substring(0, MaxLength) + "...L" + L.ToString();
                }
                else 
                {
                    result = sPassed;
                }
            }
            return result;
        }

        /// <summary>
        /// Count up levels of inner exceptions
        /// </summary>
        /// <param name="e"></param>
        /// <returns>int levels</returns>
        public static int CountInnerExceptions(this Exception e)
        {
            // The count excludes e itself, e.g. one wrapped exception gives 1. A null e throws
            // inside the try and yields 0.
            int result = 0;
            try
            {
                Exception i = e.InnerException;
                while (i != null)
                {
                    result++;
                    i = i.InnerException;
                }
            }
            catch (Exception)
            {
                // ignore
            }
            return result;
        }

        public static int GetLeadingSpaceCount(this string sPassed)
        {
            // Only spaces count, so a leading tab ends the count; "  x" gives 2.
            return sPassed.Length - sPassed.TrimStart(' ').Length;
        }
    }
}
