/*
 * Writes log4net events to a rolling file on a background thread, so the logging caller only
 * filters and queues them. Append stamps each event that passes the filter with the caller's
 * thread name and puts it on a queue guarded by _lockObject. The thread started by the constructor
 * polls that queue every 10 ms and passes events to the base appender. OnClose sets _onClosing,
 * then waits up to 10 seconds for the loop to empty the queue and signal _manualResetEvent before
 * the base closes the file.
 */
using log4net.Appender;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Telririo.Common.Logging
{
    public class AsynchronousFileAppender : RollingFileAppender
    {
        private readonly Queue<LoggingEvent> _pendingEvents;
        /// <summary>
        /// Set only by the writer loop once it exits; OnClose waits on it.
        /// </summary>
        private readonly ManualResetEvent _manualResetEvent;
        /// <summary>
        /// Set once by OnClose; the writer loop stops once it is set and the queue is empty.
        /// </summary>
        private bool _onClosing;

        private readonly object _lockObject = new object();

        public AsynchronousFileAppender()
        {
            _pendingEvents = new Queue<LoggingEvent>();
            _manualResetEvent = new ManualResetEvent(false);
            Start();
        }

        protected override void Append(LoggingEvent[] loggingEvents)
        {
            foreach (LoggingEvent loggingEvent in loggingEvents)
            {
                Append(loggingEvent);
            }
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            if (FilterEvent(loggingEvent))
            {
                LoggingEvent newLoggingEvent = GetLoggingEventWithThreadnameSet(loggingEvent);
                Enqueue(newLoggingEvent);
            }
        }

        private static LoggingEvent GetLoggingEventWithThreadnameSet(LoggingEvent loggingEvent)
        {
            LoggingEventData newLelData = loggingEvent.GetLoggingEventData();
            // The name is read here on the logging thread because the write happens later on the
            // writer thread; an unnamed thread is recorded by its managed ID, for example "7".
            newLelData.ThreadName = Thread.CurrentThread.Name ?? $"{Thread.CurrentThread.ManagedThreadId}";
            return new LoggingEvent(newLelData);
        }

        protected override void OnClose()
        {
            _onClosing = true;
            // If draining takes longer than 10 seconds, the file is closed anyway while the writer
            // thread may still be running.
            _manualResetEvent.WaitOne(TimeSpan.FromSeconds(10));
            base.OnClose();
        }

        private void Start()
        {
            // From the constructor the flag is still false, so this check matters only if Start
            // runs after OnClose.
            if (_onClosing)
            {
                return;
            }

            // Background thread, so it does not keep the process alive; log4net's shutdown at
            // process exit calls OnClose, which lets it write what is still queued.
            var thread = new Thread(LogMessage) { IsBackground = true };
            thread.Start();
        }

        private void LogMessage()
        {
            while (true)
            {
                LoggingEvent loggingEvent;
                // An empty queue ends the loop only once closing has begun; otherwise the thread
                // sleeps 10 ms and polls again.
                if (!Dequeue(out loggingEvent))
                {
                    if (_onClosing)
                    {
                        break;
                    }

                    Thread.Sleep(10);
                    continue;
                }

                if (loggingEvent != null)
                {
                    // The file write happens here on the writer thread, through the base class's
                    // single-event Append rather than this class's override.
                    base.Append(loggingEvent);
                }
            }

            _manualResetEvent.Set();
        }

        private void Enqueue(LoggingEvent loggingEvent)
        {
            lock (_lockObject)
            {
                _pendingEvents.Enqueue(loggingEvent);
            }
        }

        private bool Dequeue(out LoggingEvent loggingEvent)
        {
            lock (_lockObject)
            {
                if (_pendingEvents.Count > 0)
                {
                    loggingEvent = _pendingEvents.Dequeue();
                    return true;
                }

                loggingEvent = null;
                return false;
            }
        }
    }
}
