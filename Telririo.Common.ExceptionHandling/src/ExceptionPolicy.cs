/*
 * Severity levels that ExceptionHandler maps to a log level and a wrap decision.
 */
namespace Telririo.Common.ExceptionHandling
{
    public enum ExceptionPolicy
    {
        None,
        Info,
        Error,
        FatalError,
        UnhandledException
    }
}
