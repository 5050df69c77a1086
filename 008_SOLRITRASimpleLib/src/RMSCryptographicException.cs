/*
 * Exception for cryptographic failures; deriving from CryptographicException lets handlers for
 * that type catch it too, a default message applies when none is given, and the protected
 * constructor rebuilds it during serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace SOLRITRA.SimpleLib
{
    [Serializable]
    public class RMSCryptographicException : CryptographicException
    {
        public RMSCryptographicException() : base("RMS encountered an unexpected cryptographic error.") { }

        public RMSCryptographicException(string message) : base(message) { }

        public RMSCryptographicException(string message, Exception innerException) : base(message, innerException) { }

        protected RMSCryptographicException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
