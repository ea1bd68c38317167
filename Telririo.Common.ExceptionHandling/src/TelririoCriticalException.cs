/*
 * A subclass of TelririoException that adds no behaviour; its four constructors forward to the
 * base. These include the (string, Exception) form that HandleException needs and the protected
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Telririo.Common.ExceptionHandling
{
    public class TelririoCriticalException : TelririoException
    {
        public TelririoCriticalException()
        {
        }

        public TelririoCriticalException(string message)
            : base(message)
        {
        }

        public TelririoCriticalException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected TelririoCriticalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
