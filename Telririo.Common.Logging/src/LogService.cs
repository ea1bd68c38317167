using log4net;
using log4net.Appender;
using log4net.Config;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using log4net.Repository.Hierarchy;

namespace Telririo.Common.Logging
{
    /// <summary>
    /// This class wraps <see cref="ILog"/> and delegates all calls to it.
    /// Configuration of log goes to catalog where .exe lieas. It will create there
    /// Log directory (if it doesn't exist) and will log TelririoUtc, TelririoSoap among
    /// other things there (libraries, every application etc.).
    /// </summary>
    public class LogService : ILogService
    {
        #region private members
        private readonly ILog _log;
        private Stopwatch _latestStopwatch;
        #endregion

        #region constructors

        /// <summary>
        /// Creates instance of logger object.
        /// </summary>
        /// <param name="type">Corresponds to the type where log service is used.</param>
        public LogService(Type type)
        {
            // Uses the short type name, so types with the same name in different namespaces share
            // one logger.
            _log = LogManager.GetLogger(type.Name);
        }

        /// <summary>
        /// Creates instance of logger object.
        /// </summary>
        /// <param name="name">Corresponds to the name of log (it's usually name of type
        /// which is using logger).</param>
        public LogService(string name)
        {
            _log = LogManager.GetLogger(name);
        }
        #endregion

        #region static helper methods
        /// <summary>
        /// This method will configure all logging to directory, where .exe resides.
        /// The assumption is that App.config of that .exe contains configurations made for
        /// log4net, therefore we use Configure() method.
        /// </summary>
        public static void Configure()
        {
            // Reads the log4net section from the application's own config file.
            XmlConfigurator.Configure();
            ConfigureDebugLevel();
        }

        /// <summary>
        /// This method will configure all logging to directory, where .exe resides.
        /// The assumption is that App.config of that .exe contains configurations made for
        /// log4net, therefore we use Configure() method.
        /// </summary>
        /// <param name="startupPath">Path including name of file, that looks into the same
        /// directory as the .exe that called the methods. For instance Log.Configure("Telririo.Core.AntennaCommunication.Service.exe") will
        /// cause to look for App.config in same directory as the .exe with that name. It's
        /// important to have assembly full path including .exe name.</param>
        /// <param name="version">Version of current deployment build.</param>
        /// <param name="instanceId">Instance Id , just number to distinct t apps.</param>
        public static void Configure(string version, string instanceId, string startupPath)
        {
            // Version and instance id are set before log4net is configured, so layouts that
            // reference these global properties see them on the first entry.
            ConfigureVersion(version);
            ConfigureInstanceId(instanceId);
            ConfigureLog4Net(startupPath);
            ConfigureDebugLevel();
        }

        private static void ConfigureVersion(string version)
        {
            GlobalContext.Properties["version"] = version;
        }

        private static void ConfigureInstanceId(string instanceId)
        {
            var processId = Process.GetCurrentProcess().Id;
            // by default we use a process id when instance id is not set
            var value = processId.ToString(CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(instanceId))
            {
                value = $"{processId}_{instanceId}";
            }

            GlobalContext.Properties["instanceId"] = value;
        }

        private static void ConfigureLog4Net(string startupPath)
        {
            // Expects the executable path, e.g. "App.exe" becomes "App.exe.config". The file is
            // watched and reloaded when it changes.
            XmlConfigurator.ConfigureAndWatch(new FileInfo(startupPath + ".config"));
        }

        /// <summary>
        /// This method is useful for use with unit tests to prevent pollution of log file from that tests.
        /// </summary>
        /// <param name="fileInfo">Logging configuration.</param>
        public static void Configure(FileInfo fileInfo)
        {
            XmlConfigurator.Configure(fileInfo);
            ConfigureDebugLevel();
        }

        /// <summary>
        /// Every Configure overload calls this, so logic added here runs after each configuration.
        /// </summary>
        private static void ConfigureDebugLevel()
        {
        }

        /// <summary>
        /// You need to call this method after using all methods which makes Log4Net class.
        /// Log4Net Shutdown() method doesn't throw exceptions.
        /// </summary>
        public static void Shutdown()
        {
            LogManager.Shutdown();
        }
        #endregion
        #region ILog Members

        /// <summary>
        /// Answers whether logging on Debug level is allowed.
        /// Call it for code, which processes heavy data structures and log it on Debug level.
        /// </summary>
        public bool IsDebugEnabled
        {
            get { return _log.IsDebugEnabled; }
        }

        /// <summary>
        /// Answers whether logging on Info level is allowed.
        /// </summary>
        public bool IsInfoEnabled
        {
            get { return _log.IsInfoEnabled; }
        }

        /// <summary>
        /// Answers whether logging on Warn level is allowed.
        /// </summary>
        public bool IsWarnEnabled
        {
            get { return _log.IsWarnEnabled; }
        }

        /// <summary>
        /// Answers whether logging on Error level is allowed.
        /// </summary>
        public bool IsErrorEnabled
        {
            get { return _log.IsErrorEnabled; }
        }

        /// <summary>
        /// Answers whether logging on Fatal level is allowed.
        /// </summary>
        public bool IsFatalEnabled
        {
            get { return _log.IsFatalEnabled; }
        }
        #endregion

        #region bussiness logic methods
        /// <summary>
        /// Perform logging of nested performance measurements. Use this method if you want to measure performance of nested methods (that is nested calls of <see cref="BeginNestedPerformanceMeasure"/> and <see cref="EndNestedPerformanceMeasure"/> combination, e.g.)
        /// </summary>
        /// <param name="openingMessage">Message with opening square bracket followed by closing square bracket and message.
        /// Example: "[opened]message"</param>
        /// <param name="args">Arguments to opening message.</param>
        /// <returns>Running stopwatch object. Use it when closing logging of performance. Do not dispose it!</returns>
        public Stopwatch BeginNestedPerformanceMeasure(string openingMessage, params object[] args)
        {
            var runningStopwatch = new Stopwatch();

            // Formatting happens even when Debug is disabled, and a malformed format string throws
            // here before timing starts.
            string openMessage = string.Format(openingMessage, args);
            Message(openMessage);
            
            // Started after the opening message is logged, so the logging itself is not counted.
            runningStopwatch.Start();

            return runningStopwatch;
        }

        /// <summary>
        /// Perform logging of performance. Use this method if you want to measure performance of one called method (that is calls of <see cref="BeginPerformanceMeasure"/> and closing <see cref="EndPerformanceMeasure"/> combination, e.g.).
        /// </summary>
        /// <param name="openingMessage">Message with opening square bracket. For instance if you want measure a method called "GetObjectInfo()" than open message would be "[GetObjectInfo"</param>
        /// <param name="args">Replacement parameters for message.</param>
        public void BeginPerformanceMeasure(string openingMessage, params object[] args)
        {
            // Only one unnested measurement per instance. A second Begin before End overwrites the
            // stopwatch, and End without Begin throws on a null stopwatch.
            _latestStopwatch = BeginNestedPerformanceMeasure(openingMessage, args);
        }

        /// <summary>
        /// Perform logging of performance. Use this method if you want to measure performance of one called method (that is calls of <see cref="BeginPerformanceMeasure"/> and closing <see cref="EndPerformanceMeasure"/> combination, e.g.).
        /// </summary>
        /// <param name="closingMessage">Message with closing square bracket after information about elapsed time. For instance: "[time elapsed = 00:00:00.0134] GetObjectInfo() method"</param>
        /// <param name="args">Arguments to closing message.</param>
        public void EndPerformanceMeasure(string closingMessage, params object[] args)
        {
            EndNestedPerformanceMeasure(_latestStopwatch, closingMessage, args);
        }

        /// <summary>
        /// Logs nested performance measurements. Use this method if you want to measure performanceof nested methods (that is nexted calls of <see cref="BeginNestedPerformanceMeasure"/> and <see cref="EndNestedPerformanceMeasure"/> combination, e.g.)
        /// </summary>
        /// <param name="runningStopwatch">Stopwatch object, that was returned from <see cref="BeginNestedPerformanceMeasure"/> method.</param>
        /// <param name="closingMessage">Message with closing square bracket after information about elapsed time. For instance: "[time elapsed = 00:00:00.0134] GetObjectInfo() method"</param>
        /// <param name="args">Arguments to closing message.</param>
        public void EndNestedPerformanceMeasure(Stopwatch runningStopwatch, string closingMessage, params object[] args)
        {
            runningStopwatch.Stop();

            string closeMessage = string.Format(closingMessage, args);
            // Logged at Debug, so it is dropped when Debug is off even though the stopwatch ran.
            MessageFormat("[time elapsed = {0}] {1}", runningStopwatch.Elapsed, closeMessage);
        }

        /// <seealso cref="ILog.Fatal(System.Object)"/>
        public void CriticalError(string message)
        {
            _log.Fatal(message);
        }

        public void CriticalError(Exception exception)
        {
            // Has no user text, so the entry is only "[[symbols]]: ".
            string messageWithSource = AppendExceptionDebugSymbols(exception, string.Empty);

            _log.Fatal(messageWithSource, exception);
        }

        /// <seealso cref="ILog.Fatal(object, System.Exception)" />
        public void CriticalError(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Fatal(message, exception);
        }

        /// <seealso cref="ILog.FatalFormat(string, object[])" />
        public void CriticalErrorFormat(string format, params object[] args)
        {
            _log.FatalFormat(format, args);
        }

        /// <seealso cref="ILog.FatalFormat(string, object[])" />
        public void CriticalErrorFormat(Exception exception, string format, params object[] args)
        {
            var message = string.Format(format, args);
            CriticalError(message, exception);
        }

        /// <seealso cref="ILog.Error(object)"/>
        public void Error(object message)
        {
            _log.Error(message);
        }

        public void Error(Exception exception)
        {
            // Throws NullReferenceException when exception is null, unlike the two-argument
            // overload.
            Error(exception.Message, exception);
        }

        /// <summary>
        /// Logs error with exception
        /// </summary>
        /// <seealso cref="ILog.Error(object, System.Exception)" />
        public void Error(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Error(message, exception);
        }
        
        /// <seealso cref="ILog.ErrorFormat(string, object[])" />
        public void ErrorFormat(string format, params object[] args)
        {
            _log.ErrorFormat(format, args);
        }
        /// <seealso cref="ILog.ErrorFormat(string, object[])" />
        public void ErrorFormat(Exception exception, string format, params object[] args)
        {
            var message = string.Format(format, args);
            var messageWithSymbols = AppendExceptionDebugSymbols(exception, message);
            _log.Error(messageWithSymbols, exception);
        }

        /// <summary>
        /// Logs on fatal level.
        /// </summary>
        /// <seealso cref="ILog.Fatal(object)" />
        public void Fatal(object message)
        {
            _log.Fatal(message);
        }

        /// <seealso cref="ILog.Fatal(Exception)" />
        public void Fatal(Exception exception)
        {
            // Throws NullReferenceException when exception is null.
            Fatal(exception.Message, exception);
        }

        /// <seealso cref="ILog.Fatal(object, Exception)" />
        public void Fatal(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Fatal(message, exception);
        }

        /// <seealso cref="ILog.FatalFormat" />
        public void FatalFormat(string format, params object[] args)
        {
            _log.FatalFormat(format, args);
        }

        /// <seealso cref="ILog.Debug(object)" />
        public void Message(string message)
        {
            _log.Debug(message);
        }
        
        /// <seealso cref="ILog.DebugFormat" />
        public void MessageFormat(string format, params object[] args)
        {
            _log.DebugFormat(format, args);
        }

        
        /// <seealso cref="ILog.Debug(object)" />
        public void Debug(object message)
        {
            _log.Debug(message);
        }
        /// <seealso cref="ILog.Debug(object, Exception)" />
        public void Debug(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Debug(message, exception);
        }
        /// <seealso cref="ILog.DebugFormat" />
        public void DebugFormat(string format, params object[] args)
        {
            _log.DebugFormat(format, args);
        }
        
        /// <seealso cref="ILog.Info(object)" />
        public void Info(object message)
        {
            _log.Info(message);
        }
        /// <seealso cref="ILog.Info(object, Exception)" />
        public void Info(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Info(message, exception);
        }
        /// <seealso cref="ILog.InfoFormat" />
        public void InfoFormat(string format, params object[] args)
        {
            _log.InfoFormat(format, args);
        }

        /// <seealso cref="ILog.Warn(object)" />
        public void Warn(object message)
        {
            _log.Warn(message);
        }
        /// <seealso cref="ILog.Warn(object, Exception)" />
        public void Warn(string message, Exception exception)
        {
            if (exception != null)
            {
                message = AppendExceptionDebugSymbols(exception, message);
            }

            _log.Warn(message, exception);
        }

        /// <summary>
        /// Produces "[[asm:HASH:100663297:12]]: message". If reading the symbols fails, the message
        /// is returned unchanged so logging never throws from here.
        /// </summary>
        private string AppendExceptionDebugSymbols(Exception exception, string userMessage)
        {
            try
            {
                var exceptionLogSymbols = new ExceptionLogSymbols(exception);
                return $"[[{exceptionLogSymbols}]]: {userMessage}";
            }
            catch
            {
            }

            // if symbols cannot be recovered, then don't do it
            return userMessage;
        }

        /// <seealso cref="ILog.WarnFormat" />
        public void WarnFormat(string format, params object[] args)
        {
            _log.WarnFormat(format, args);
        }

        /// <summary>
        /// Logs user action. Log will be formatted this way:
        /// [User action: "actionName"]: message
        /// </summary>
        /// <param name="actionName">User preformed action name e.g. "Table clicked"</param>
        /// <param name="message">Additional text to information about action.</param>
        public void UserAction(string actionName, string message = null)
        {
            var sb = new StringBuilder();
            // The action name is wrapped in quotes but not escaped.
            sb.AppendFormat("[User action: \"{0}\"]", actionName);

            // An empty or null message leaves only the bracketed part, with no trailing colon.
            if (!string.IsNullOrEmpty(message))
            {
                sb.AppendFormat(": {0}", message);
            }
            // User actions always go out at Info level.
            _log.Info(sb.ToString());
        }

        /// <summary>
        /// Logs user action. Log will be formatted this way:
        /// [User action: "actionName"]: message
        /// </summary>
        /// <param name="actionName">User preformed action name e.g. "Table clicked"</param>
        /// <param name="format">Format string.</param>
        /// <param name="args">Parameters to format.</param>
        public void UserActionFormat(string actionName, string format, params object[] args)
        {
            string message = string.Format(format, args);
            UserAction(actionName, message);
        }

        public string GetLogFilename()
        {
            var repository = (Hierarchy)LogManager.GetRepository();
            // Looks only at appenders on the root logger and takes the first file appender, which
            // also includes AsynchronousFileAppender. Returns null when there is none.
            var fileAppender = repository.Root.Appenders.OfType<FileAppender>().FirstOrDefault();
            return fileAppender?.File;
        }
        #endregion
    }
}
