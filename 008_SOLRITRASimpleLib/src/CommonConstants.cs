/*
 * Shared string and Guid constants. The two prefixes are const and are copied into calling
 * assemblies at compile time, while the static readonly fields are read at run time, so changing a
 * const means rebuilding its callers.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public static class CommonConstants
    {
        public const string PREFIX_QC = "QC";
        public const string PREFIX_QA = "QA";

        public static readonly string PrimeCode = "PRIM";

        public static readonly string PrimeIndicator = "P";

        public static readonly string WebsiteURL = "https://portal.example/";

        public static readonly string RMSSupportPhoneNumber = "+1(555)010-0100";

        public static readonly Guid EMPTY_GUID = Guid.Empty;

        public static readonly Guid RMS_DEFAULT_GUID = new Guid("EEEEEEEEEEEEEEEEEEEEEEEEEEEEEEEE");

        public static readonly string OKAY_TO_DELETE = "Y";

        public static readonly string ERROR = "E";
    }
}
