/*
 * Exception raised for failed smart card and CSP calls, usually wrapping the native error as a
 * Win32Exception. It also defines a data key name and three integer category codes.
 */
using System;
namespace SmartCard.Lib
{
    public class SmartCardException : Exception
    {
        public const string SMARTCARD_EXCEPTION_DATA = "SmartCard.Lib.Data";

        public const int SIGNATURE_DEFINITION_CONFLICT = 1;
        public const int SMARTCARD_READER_ERROR = 2;
        public const int UNSPECIFIED = 3;
        public SmartCardException(string message) : base(message) { }
        public SmartCardException(string message, Exception innerException) : base(message, innerException) { }
    }
}
