/*
 * Common base of the API's exceptions, deriving from Exception with the standard constructors,
 * including the protected one used for serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Think.Renmedor.WCS.API.Exceptions
{
    public class WCSException : Exception
    {
        public WCSException() { }
        public WCSException(string message) : base(message) { }
        public WCSException(string message, Exception innerException) : base(message, innerException) { }
        protected WCSException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
