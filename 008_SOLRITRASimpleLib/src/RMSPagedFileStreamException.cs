/*
 * Exception for paged file stream failures, with a fixed default message when none is given and
 * the protected constructor needed to restore it from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace SOLRITRA.SimpleLib
{
    [Serializable]
    public class RMSPagedFileStreamException : Exception
    {
        public RMSPagedFileStreamException() : base("RMS Paged File Stream encountered an unspecified error.") { }

        public RMSPagedFileStreamException(string message) : base(message) { }

        public RMSPagedFileStreamException(string message, Exception inner) : base(message, inner) { }

        protected RMSPagedFileStreamException(
        SerializationInfo info,
        StreamingContext context) : base(info, context)
        {
        }
    }
}
