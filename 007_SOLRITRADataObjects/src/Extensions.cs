/*
 * Two extension helpers: Substitute splices theReplacement in over one character of a string, and
 * IsNullOrEmpty treats a null FieldID or a zero myuint as unset.
 */
using System.Collections.Generic;
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    internal static class Extensions
    {
        public static string Substitute(this string value, int StartIndex, string theReplacement)
        {
            value = value.Insert(StartIndex, theReplacement);
            // For example, "abc" with StartIndex 1 and "X" becomes "aXbc" after Insert, then "aXc"
            // once index 2 is removed.
            value = value.Remove(StartIndex +1, 1);
            return value;
        }

        public static bool IsNullOrEmpty(this FieldID value)
        {
            // Generated IDs start at 1, so 0 is an unset ID.
            return value == null || value.myuint == 0;
        }
    }
}
