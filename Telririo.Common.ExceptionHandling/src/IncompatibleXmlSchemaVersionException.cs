/*
 * A critical exception type that adds no members; each constructor passes its arguments unchanged
 * to TelririoCriticalException. The (string, Exception) constructor lets HandleException create it
 * by reflection, and the protected one supports deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Telririo.Common.ExceptionHandling
{
    public class IncompatibleXmlSchemaVersionException : TelririoCriticalException
    {
        public IncompatibleXmlSchemaVersionException()
        {
        }

        public IncompatibleXmlSchemaVersionException(string message)
            : base(message)
        {
        }

        public IncompatibleXmlSchemaVersionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected IncompatibleXmlSchemaVersionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
