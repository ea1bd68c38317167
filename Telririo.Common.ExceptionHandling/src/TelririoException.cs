/*
 * The library's base exception type: its constructors forward to Exception, and
 * GetInnermostException walks the InnerException chain to its end.
 */
using System;
using System.Runtime.Serialization;

namespace Telririo.Common.ExceptionHandling
{
    public class TelririoException : Exception
    {
        public TelririoException()
        {
        }

        public TelririoException(string message)
            : base(message)
        {
        }

        public TelririoException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected TelririoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this instance when there is no inner exception; otherwise it follows the
        /// InnerException links, so A wrapping B wrapping C yields C.
        /// </summary>
        public Exception GetInnermostException()
        {
            Exception innermostException = this;

            while (innermostException.InnerException != null)
            {
                innermostException = innermostException.InnerException;
            }

            return innermostException;
        }
    }
}
