using System;
using System.Diagnostics;

namespace Telririo.Common.Logging
{
    /// <summary>
    /// Logging facade over log4net. Overloads taking an exception add the thrower's symbol identity
    /// to the message.
    /// </summary>
    public interface ILogService
    {
        /// <summary>
        /// Begin logging for nested performance measurements. Use this method if you want to measure performanceof nested methods (that is nexted calls of <see cref="BeginNestedPerformanceMeasure"/> and <see cref="EndNestedPerformanceMeasure"/> combination, e.g.)
        /// </summary>
        /// <param name="openingMessage">Message with opening square bracket for instance if you want measure a method called "GetObjectInfo()" than open message would be "[GetObjectInfo"</param>
        /// <param name="args">Replacement parameters for message.</param>
        /// <returns></returns>
        Stopwatch BeginNestedPerformanceMeasure(string openingMessage, params object[] args);
        
        /// <summary>
        /// Perform logging of performance. Use this method if you want to measure performance of one called method (that is calls of <see cref="BeginPerformanceMeasure"/> and closing <see cref="EndPerformanceMeasure"/> combination, e.g.).
        /// </summary>
        /// <param name="openingMessage">Message with opening square bracket. For instance if you want measure a method called "GetObjectInfo()" than open message would be "[GetObjectInfo"</param>
        /// <param name="args">Replacement parameters for message.</param>
        void BeginPerformanceMeasure(string openingMessage, params object[] args);

        /// <summary>
        /// Perform logging of performance. Use this method if you want to measure performance of one called method (that is calls of <see cref="BeginPerformanceMeasure"/> and closing <see cref="EndPerformanceMeasure"/> combination, e.g.).
        /// </summary>
        /// <param name="closingMessage">Message with closing square bracket after information about elapsed time. For instance: "[time elapsed = 00:00:00.0134] GetObjectInfo() method"</param>
        /// <param name="args">Arguments to closing message.</param>
        void EndPerformanceMeasure(string closingMessage, params object[] args);

        /// <summary>
        /// Logs nested performance measurements. Use this method if you want to measure performanceof nested methods (that is nexted calls of <see cref="BeginNestedPerformanceMeasure"/> and <see cref="EndNestedPerformanceMeasure"/> combination, e.g.)
        /// </summary>
        /// <param name="runningStopwatch">Stopwatch object, that was returned from <see cref="BeginNestedPerformanceMeasure"/> method.</param>
        /// <param name="closingMessage">Message with closing square bracket after information about elapsed time. For instance: "[time elapsed = 00:00:00.0134] GetObjectInfo() method"</param>
        /// <param name="args">Arguments to closing message.</param>
        void EndNestedPerformanceMeasure(Stopwatch runningStopwatch, string closingMessage, params object[] args);

        /// <seealso cref="ILog.Fatal(System.Object)"/>
        void CriticalError(string message);
        /// <seealso cref="ILog.Fatal(Exception)"/>
        void CriticalError(Exception exception);
        /// <seealso cref="ILog.Fatal(object, Exception)" />
        void CriticalError(string message, Exception exception);

        /// <seealso cref="ILog.FatalFormat(string, object[])" />
        void CriticalErrorFormat(string format, params object[] args);

        /// <summary>
        /// Formats the message with args, then logs at Fatal with the exception's symbol prefix.
        /// </summary>
        void CriticalErrorFormat(Exception exception, string format, params object[] args);

        /// <seealso cref="ILog.Error(object)"/>
        void Error(object message);

        /// <summary>
        /// Logs the exception's own Message as the text.
        /// </summary>
        void Error(Exception exception);

        /// <seealso cref="ILog.Error(object, System.Exception)" />
        void Error(string message, Exception exception);

        /// <seealso cref="ILog.ErrorFormat(string, object[])" />
        void ErrorFormat(string format, params object[] args);
        /// <summary>
        /// Formats the message with args, then logs at Error with the exception's symbol prefix.
        /// </summary>
        void ErrorFormat(Exception exception, string format, params object[] args);

        /// <summary>
        /// Logs on fatal level.
        /// </summary>
        /// <seealso cref="ILog.Fatal(object)" />
        void Fatal(object message);
        /// <seealso cref="ILog.Fatal(object, Exception)" />
        void Fatal(Exception exception);
        /// <seealso cref="ILog.Fatal(object, Exception)" />
        void Fatal(string message, Exception exception);

        /// <seealso cref="ILog.FatalFormat" />
        void FatalFormat(string format, params object[] args);

        /// <seealso cref="ILog.Debug(object)" />
        void Message(string message);
        
        /// <seealso cref="ILog.DebugFormat" />
        void MessageFormat(string format, params object[] args);

         /// <seealso cref="ILog.Debug(object)" />
        void Debug(object message);
        /// <seealso cref="ILog.Debug(object, Exception)" />
        void Debug(string message, Exception exception);
        /// <seealso cref="ILog.DebugFormat" />
        void DebugFormat(string format, params object[] args);

        /// <seealso cref="ILog.Info(object)" />
        void Info(object message);
        /// <seealso cref="ILog.Info(object, Exception)" />
        void Info(string message, Exception exception);
        /// <seealso cref="ILog.InfoFormat" />
        void InfoFormat(string format, params object[] args);

        /// <seealso cref="ILog.Warn(object)" />
        void Warn(object message);
        /// <seealso cref="ILog.Warn(object, Exception)" />
        void Warn(string message, Exception exception);
        /// <seealso cref="ILog.WarnFormat" />
        void WarnFormat(string format, params object[] args);

        /// <summary>
        /// Logs user action. Log will be formatted this way:
        /// [User action: "actionName"]: message
        /// </summary>
        /// <param name="actionName">User preformed action name e.g. "Table clicked"</param>
        /// <param name="message">Additional text to information about action.</param>
        void UserAction(string actionName, string message = null);

        /// <summary>
        /// Logs user action. Log will be formatted this way:
        /// [User action: "actionName"]: message
        /// </summary>
        /// <param name="actionName">User preformed action name e.g. "Table clicked"</param>
        /// <param name="format">Format string.</param>
        /// <param name="args">Parameters to format.</param>
        void UserActionFormat(string actionName, string format, params object[] args);

        /// <summary>
        /// Path of the root logger's first file appender, or null when there is none.
        /// </summary>
        string GetLogFilename();
    }
}
