/*
 * Converts GUIDs to and from a byte order whose first three fields are big-endian, by reversing
 * bytes 0–3, 4–5 and 6–7 of the .NET layout in both directions; HexConvert builds on both
 * conversions. It also tests for two "empty" GUIDs and renders a GUID as uppercase hex.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public static class GuidExtensions
    {
        /// <summary>
        /// .NET by default creates Guids that store its three most significant parts as little-endian. To match the internal representation in database, we must do some byte swap. 
        /// </summary>
        public static byte[] GuidToNormalByteArray(this System.Guid g)
        {
            byte[] array = g.ToByteArray();

            Swap(array, 0, 3);
            Swap(array, 1, 2);
            Swap(array, 4, 5);
            Swap(array, 6, 7);

            return array;
        }

        public static Guid NormalByteArrayToGuid(this byte[] baPassed)
        {
            // Arrays of 8 or more bytes reach new Guid, which accepts exactly 16.
            if (baPassed == null || baPassed.Length < 8)
            {
                return Guid.Empty;
            }

            // The copy keeps the caller's array unchanged, since Swap works in place.
            byte[] array = new byte[baPassed.Length];
            baPassed.CopyTo(array, 0);

            Swap(array, 0, 3);
            Swap(array, 1, 2);
            Swap(array, 4, 5);
            Swap(array, 6, 7);

            return new Guid(array);
        }

        public static void Swap(this byte[] array, int i1, int i2)
        {
            byte tmp = array[i1];
            array[i1] = array[i2];
            array[i2] = tmp;
        }

        public static bool IsNullOrEmpty(this System.Guid source)
        {
            // Guid is a value type, so "null" here means Guid.Empty or the GUID parsed from the
            // all-E hex string, which is reparsed on every call.
            return source.Equals(Guid.Empty) || source == HexConvert.FromHexToGuid("EEEEEEEEEEEEEEEEEEEEEEEEEEEEEEEE");
        }

        public static string FormatGuidToString(this System.Guid guid)
        {
            // The substrings rejoin the same 32 digits that "N" gives, so the result matches
            // HexConvert.ToHex of the same GUID.
            string g = guid.ToString("N");
            string guidString =
                g.Substring(0, 8) +
                g.Substring(8, 4) +
                g.Substring(12, 4) +
                g.Substring(16, 4) +
                g.Substring(20);
            return guidString.ToUpper();
        }
    }
}
