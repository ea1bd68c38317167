/*
 * Checks the logging layer against log4net. Most tests write a log4net XML configuration into a
 * fresh temporary folder, configure LogService from it, log through a LogService instance, and
 * call Shutdown before reading the file back. One test drives the asynchronous appender directly,
 * with no configuration file, to see which kind of thread renders its events. Dispose shuts
 * logging down again and deletes the folder, so a test that fails midway leaves no appender
 * holding the file.
 */
using System;
using System.IO;
using System.Linq;
using Telririo.Common.Logging;
using Xunit;

namespace Telririo.Tests.Common
{
    /// <summary>log4net is configured per process, so every test that configures it runs in this collection, alone.</summary>
    [CollectionDefinition("log4net", DisableParallelization = true)]
    public class Log4NetCollection { }

    [Collection("log4net")]
    public class LoggingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder. The GUID
        /// in "N" form is 32 hex digits without dashes, so two runs never share a log file.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "logtest." + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Configures log4net from a config file with one appender of the given type writing to log.txt.</summary>
        private string Configure(string appenderType)
        {
            string logFile = Path.Combine(_dir, "log.txt");
            string config = Path.Combine(_dir, "app.config");
            // The appender type is inserted into the type attribute. The layout writes the level
            // padded to five characters, the logger name and the instanceId property in brackets,
            // then the message. The doubled braces are escapes in the interpolated string and give
            // log4net a single-braced %property{instanceId}.
            File.WriteAllText(config, $@"<configuration><configSections><section name=""log4net"" type=""log4net.Config.Log4NetConfigurationSectionHandler, log4net""/></configSections>
<log4net><appender name=""file"" type=""{appenderType}""><file value=""{logFile}""/><appendToFile value=""true""/>
<layout type=""log4net.Layout.PatternLayout""><conversionPattern value=""%-5level %logger [%property{{instanceId}}] - %message%newline""/></layout></appender>
<root><level value=""DEBUG""/><appender-ref ref=""file""/></root></log4net></configuration>");
            // Called only after the configuration file is written. The "7" passed here is expected
            // in the log line right after the process id, as the first test checks.
            LogService.Configure("1.0", "7", Path.Combine(_dir, "app"));
            return logFile;
        }

        private static string ReadShared(string file)
        {
            // FileShare.ReadWrite lets the read succeed even while an appender still has the file
            // open for writing. File.ReadAllText opens with FileShare.Read and would fail in that
            // case.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void ConfiguredFromConfigFile_WritesLogLineWithInstanceId()
        {
            string logFile = Configure("log4net.Appender.FileAppender");
            var log = new LogService(typeof(LoggingTests));
            log.Info("hello");
            log.Debug("detail");

            // GetLogFilename is expected to report exactly the path built in Configure, taken from
            // the configured file appender.
            Assert.Equal(logFile, log.GetLogFilename());
            // Shutdown flushes and closes the appender before the read; without it the file could
            // still be incomplete.
            LogService.Shutdown();
            string text = ReadShared(logFile);
            // %-5level pads INFO to five characters, hence the two spaces. The instanceId is
            // expected as process id, underscore, then the "7" from Configure, for example 1234_7.
            Assert.Contains($"INFO  LoggingTests [{System.Diagnostics.Process.GetCurrentProcess().Id}_7] - hello", text);
            // The DEBUG line reaches the file because the root level in the configuration is
            // DEBUG.
            Assert.Contains("DEBUG LoggingTests", text);
        }

        [Fact]
        public void AsynchronousFileAppender_WritesQueuedEventsFromItsThread()
        {
            // The assembly-qualified type name lets log4net load the appender class from the
            // Telririo.Common.Logging assembly.
            string logFile = Configure("Telririo.Common.Logging.AsynchronousFileAppender, Telririo.Common.Logging");
            var log = new LogService("async");
            // Logs 1000 numbered warnings in a tight loop; the assertion below expects every one
            // of them in the order they were logged.
            for (int i = 0; i < 1000; i++)
            {
                log.WarnFormat("event {0}", i);
            }

            // Shutdown has to drain the appender's queue before the file is read; any event still
            // queued would break the sequence comparison.
            LogService.Shutdown();
            // Splits on the platform newline to match %newline; RemoveEmptyEntries keeps the
            // trailing newline from adding an empty element.
            string[] lines = ReadShared(logFile).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Everything after the first " - " is the message, so the level, logger and bracketed
            // instanceId are cut off. For example "WARN  async [1234_7] - event 3" becomes "event
            // 3".
            Assert.Equal(Enumerable.Range(0, 1000).Select(i => $"event {i}"), lines.Select(l => l.Substring(l.IndexOf(" - ") + 3)));
        }

        /// <summary>Remembers whether the thread that renders an event is a background thread.</summary>
        private sealed class WriterThreadLayout : log4net.Layout.LayoutSkeleton
        {
            /// <summary>
            /// A public field so the test can read it after Close has finished with the appender.
            /// </summary>
            public bool OnBackgroundThread;
            public override void ActivateOptions() { }
            /// <summary>
            /// Records the thread only and writes nothing, so the file stays empty. Only the flag
            /// matters.
            /// </summary>
            public override void Format(TextWriter writer, log4net.Core.LoggingEvent loggingEvent) { OnBackgroundThread = System.Threading.Thread.CurrentThread.IsBackground; }
        }

        [Fact]
        public void AsynchronousFileAppender_WriterThread_DoesNotKeepTheProcessAlive()
        {
            var layout = new WriterThreadLayout();
            // Built and used directly, without LogService, so only this appender and its own
            // thread are involved.
            var appender = new AsynchronousFileAppender { File = Path.Combine(_dir, "async.txt"), Layout = layout };
            // ActivateOptions is the log4net step that applies the properties set above; it has to
            // run before DoAppend.
            appender.ActivateOptions();
            appender.DoAppend(new log4net.Core.LoggingEvent(new log4net.Core.LoggingEventData { Message = "x", Level = log4net.Core.Level.Info }));
            // The flag is read right after Close, so the event must have been rendered by then; a
            // false flag means the render ran on a foreground thread or not at all.
            appender.Close();
            Assert.True(layout.OnBackgroundThread);
        }

        [Fact]
        public void ExceptionEntries_CarryOneSymbolPrefixThatParsesBack()
        {
            string logFile = Configure("log4net.Appender.FileAppender");
            var log = new LogService("symbols");
            Exception thrown;
            try
            {
                throw new InvalidOperationException("boom");
            }
            catch (Exception e)
            {
                thrown = e;
            }

            // Two exception entries, one from Error and one from CriticalErrorFormat, so both ways
            // of logging an exception are checked for the prefix.
            log.Error("plain", thrown);
            log.CriticalErrorFormat(thrown, "formatted {0}", 1);
            LogService.Shutdown();

            // Keeps only lines whose message starts with "[[" right after the layout's separator.
            // Other lines, such as the exception text written after the message, are dropped.
            string[] entries = ReadShared(logFile).Split('\n').Where(l => l.Contains(" - [[")).ToArray();
            Assert.Equal(2, entries.Length);
            foreach (string entry in entries)
            {
                // Takes the text between the first "[[" and the first "]]": the start is the index
                // of "[[" plus 2, and the length is the index of "]]" minus that start.
                string symbols = entry.Substring(entry.IndexOf("[[") + 2, entry.IndexOf("]]") - entry.IndexOf("[[") - 2);
                var parsed = ExceptionLogSymbols.FromString(symbols);
                // Exception.Source of an exception thrown in this method names the test assembly,
                // and the parsed symbols must name the same assembly.
                Assert.Equal(thrown.Source, parsed.Assembly);
                // Splitting on "[[" gives one more piece than there are occurrences, so
                // subtracting one counts them; each entry must carry exactly one prefix.
                Assert.Equal(1, entry.Split(new[] { "[[" }, StringSplitOptions.None).Length - 1);
            }
            // A string of three colon-separated parts is expected to be rejected with
            // ArgumentException rather than parsed.
            Assert.Throws<ArgumentException>(() => ExceptionLogSymbols.FromString("a:b:c"));
        }

        public void Dispose()
        {
            // Shuts logging down again in case the test failed before its own call. Otherwise an
            // open appender could keep log.txt locked, and the recursive delete would fail.
            LogService.Shutdown();
            Directory.Delete(_dir, true);
        }
    }
}
