/*
 * Logs a caught exception at a level chosen by an ExceptionPolicy and, when that level counts as
 * logged, wraps it in a new exception of the caller's chosen TelririoException type.
 * HandleException calls LogOriginalException first and builds the wrapper by reflection only if it
 * returned true. Both methods write through the one static logger.
 */
using System;
using Telririo.Common.Logging;

namespace Telririo.Common.ExceptionHandling
{
    public static class ExceptionHandler
    {
        private static readonly LogService LOGGER = new LogService(typeof(ExceptionHandler));

        /// <summary>
        /// Returns true with a wrapper only for Error, FatalError and UnhandledException. For None,
        /// Info or any other value it returns false and leaves handledException null. TException
        /// needs a (string, Exception) constructor that Activator can find; otherwise the failure
        /// is logged as fatal and rethrown as InvalidOperationException.
        /// </summary>
        public static bool HandleException<TException>(Exception originalException, ExceptionPolicy exceptionPolicy, string message, out TException handledException) where TException : TelririoException
        {
            if (originalException == null)
            {
                throw new ArgumentNullException("originalException");
            }

            // An out parameter must be assigned before any return, and the default for this
            // reference type is null.
            handledException = default(TException);
            bool logged = LogOriginalException(originalException, exceptionPolicy, message);

            if (logged)
            {
                try
                {
                    handledException = (TException)Activator.CreateInstance(typeof(TException), message, originalException);
                }
                catch (MissingMethodException exception)
                {
                    LOGGER.Fatal(exception);
                    throw new InvalidOperationException("Missing constructor with parameters (String, Exception)");
                }
            }

            return logged;
        }

        private static bool LogOriginalException(Exception originalException, ExceptionPolicy exceptionPolicy, string message)
        {
            bool logged = false;
            // Info writes to the log but still yields false, so no wrapper is built. An unknown
            // enum value neither logs nor wraps.
            switch (exceptionPolicy)
            {
                case ExceptionPolicy.None:
                    logged = false;
                    break;
                case ExceptionPolicy.Info:
                    LOGGER.Info(message, originalException);
                    logged = false;
                    break;
                case ExceptionPolicy.Error:
                    LOGGER.Error(message, originalException);
                    logged = true;
                    break;
                case ExceptionPolicy.FatalError:
                case ExceptionPolicy.UnhandledException:
                    LOGGER.Fatal(message, originalException);
                    logged = true;
                    break;
                default:
                    break;
            }
            return logged;
        }
    }
}
