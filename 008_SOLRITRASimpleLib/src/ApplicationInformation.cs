/*
 * Exposes the assembly that contains this code, its version and its build time. Each value is
 * computed on first read and then cached in a static field. The build time is read from the linker
 * timestamp in the assembly file's PE header and converted from UTC seconds to local time.
 */
using System;
using System.IO;
using System.Reflection;

namespace SOLRITRA.SimpleLib
{
    public static class ApplicationInformation
    {
        public static Assembly ExecutingAssembly => executingAssembly ?? (executingAssembly = Assembly.GetExecutingAssembly());
        public static Version ExecutingAssemblyVersion => executingAssemblyVersion ?? (executingAssemblyVersion = ExecutingAssembly.GetName().Version);

        public static DateTime CompileDate => compileDate ?? (DateTime)(compileDate = RetrieveLinkerTimestamp(ExecutingAssembly.Location));

        // private backing fields of public properties
        private static Assembly executingAssembly = null;
        private static Version executingAssemblyVersion = null;
        private static DateTime? compileDate = null;

        private static DateTime RetrieveLinkerTimestamp(string filePath)
        {
            byte[] b = new byte[2048];
            FileStream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                    s.Close();
            }

            // Offset 60 holds the offset of the PE header. Eight bytes past it, after the
            // four-byte signature and two 16-bit fields, lies the COFF TimeDateStamp, counted in
            // seconds since 1970 UTC.
            int i = BitConverter.ToInt32(b, BitConverter.ToInt32(b, 60) + 8);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(i);
            return dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
        }
    }
}
