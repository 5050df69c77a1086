/*
 * Server error exception deriving directly from Exception; the parameterless form uses a fixed
 * message and the protected constructor supports serialization.
 */
using System;
using System.Runtime.Serialization;

namespace SOLRITRA.SimpleLib
{
    [Serializable]
    public class RMSServerException : Exception
    {
        public RMSServerException() : base("The RMS Server encountered an unexpected error.") { }

        public RMSServerException(string message) : base(message) { }

        public RMSServerException(string message, Exception innerException) : base(message, innerException) { }

        protected RMSServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
