/*
 * Wraps Monitor.Enter and Monitor.Exit in a disposable object, so a using block holds a monitor,
 * and records every request in one static list shared by all instances. The constructor records a
 * Reqested entry for the current thread and object before blocking, then turns it into Locked.
 * Dispose exits the monitor and removes the entry. The list is guarded by CACHE_LOCK. LockWatchdog
 * reads it through LockObjects to look for threads waiting on each other, and PrintLockInfo dumps
 * it with stack traces of threads that have not released.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Telririo.Common.Logging;

namespace Telririo.Common.LockService
{
    public sealed class Lock : IDisposable
    {
        /// <summary>
        /// Every read and write of LOCK_OBJECTS happens inside a lock on this object, including the
        /// snapshot taken by LockObjects.
        /// </summary>
        private static readonly object CACHE_LOCK = new object();

        private static readonly LogService LOG = new LogService(typeof(Lock));

        /// <summary>
        /// Entries are keyed by lock object reference and thread; UpdateLockInfo adds, updates and
        /// removes them.
        /// </summary>
        private static readonly List<LockInformation> LOCK_OBJECTS = new List<LockInformation>();
        
        internal static List<LockInformation> LockObjects
        {
            get
            {
                lock (CACHE_LOCK)
                {
                    // The getter returns copies made under CACHE_LOCK, so callers can iterate and
                    // read statuses without holding the lock while other threads keep changing the
                    // originals.
                    return LOCK_OBJECTS.ConvertAll(l => new LockInformation(l));
                }
            }
        }

        private readonly object _lockObject;

        /// <summary>
        /// Dispose calls Monitor.Exit only when this is true, so an instance that never entered the
        /// monitor does not try to exit it.
        /// </summary>
        private readonly bool _lockAcquired;

        public Lock(object lockObject)
        {
            _lockObject = lockObject;
            _lockAcquired = false;
            // This is recorded before blocking, so a thread stuck in Monitor.Enter shows up as
            // Reqested to the watchdog.
            UpdateLockInfo(LockInformation.LockRequest.Reqested);

            Monitor.Enter(_lockObject, ref _lockAcquired);

            if (!_lockAcquired)
            {
                LOG.Error($@"Could not get lock, possible deadlock detected for lock object {_lockObject.GetHashCode()}!");
                PrintLockInfo();
                LOG.Error(Environment.StackTrace);
            }

            UpdateLockInfo(LockInformation.LockRequest.Locked);
        }

        /// <summary>
        /// The loop finds this thread's entry for the lock object and also notes whether any entry
        /// in the list is still unreleased; if none is, the whole list is cleared first. A matching
        /// entry is removed on Released and otherwise gets the new status; with no match, a new
        /// entry is added. Example: thread A runs new Lock(x), so (x, A, Reqested) is added; after
        /// Monitor.Enter the same entry becomes Locked, and Dispose removes it.
        /// </summary>
        private void UpdateLockInfo(LockInformation.LockRequest lockStatus)
        {
            lock (CACHE_LOCK)
            {
                try
                {
                    bool anyLockNotReleased = false;
                    LockInformation exinfo = null;
                    foreach (var li in LOCK_OBJECTS)
                    {
                        if (li.LockObject == _lockObject && li.Thread == Thread.CurrentThread)
                        {
                            exinfo = li;
                        }
                        if (li.LockStatus != LockInformation.LockRequest.Released)
                        {
                            anyLockNotReleased = true;
                        }
                    }

                    if (!anyLockNotReleased)
                    {
                        LOCK_OBJECTS.Clear();
                    }

                    if (exinfo != null)
                    {
                        if (lockStatus == LockInformation.LockRequest.Released)
                        {
                            LOCK_OBJECTS.Remove(exinfo);
                        }
                        else
                        {
                            if (exinfo.LockStatus == LockInformation.LockRequest.Released || exinfo.Thread == Thread.CurrentThread)
                            {
                                exinfo.LockStatus = lockStatus;
                                exinfo.Thread = Thread.CurrentThread;
                            }
                        }
                    }
                    else
                    {
                        LOCK_OBJECTS.Add(new LockInformation { LockStatus = lockStatus, LockObject = _lockObject, Thread = Thread.CurrentThread });
                    }
                }
                catch (Exception e)
                {
                    // Bookkeeping failures are only logged, so they never stop a lock from being
                    // taken or released.
                    LOG.Warn($"Error during updating lock information!", e);
                }
            }
        }

        /// <summary>
        /// Logs every tracked entry; for entries not yet Released, it also tries to log the owning
        /// thread's stack and logs a fallback message when that throws.
        /// </summary>
        internal static void PrintLockInfo()
        {
            LOG.Error(" --- Lockobjects --- ");
            foreach (var lockObject in LockObjects)
            {
                LOG.Error(lockObject);

                if (lockObject.LockStatus != LockInformation.LockRequest.Released)
                {
                    try
                    {
                        var stackTrace = GetStackTrace(lockObject.Thread);
                        LOG.Error(stackTrace);
                    }
                    catch (Exception)
                    {
                        LOG.Error("Stacktrace not available");
                    }
                }
            }
        }

        /// <summary>
        /// Suspends the target thread to read its stack. A helper thread calls Resume every 200 ms
        /// until exitedSafely is set, so the target is resumed even if this method stalls or
        /// throws. The finally block sets exitedSafely, which ends the helper loop. Returns null
        /// when the StackTrace constructor throws ThreadStateException.
        /// </summary>
        private static StackTrace GetStackTrace(Thread targetThread)
        {
            var fallbackThreadReady = new ManualResetEventSlim();
            var exitedSafely = new ManualResetEventSlim();
            try
            {
                new Thread(() =>
                {
                    fallbackThreadReady.Set();
                    while (!exitedSafely.Wait(200))
                    {
                        try
                        {
                            targetThread.Resume();
                        }
                        catch (Exception)
                        {
                            // Ignore
                        }
                    }
                }).Start();
                // The suspend waits until the helper is running, so the resume fallback is already
                // active.
                fallbackThreadReady.Wait();
                targetThread.Suspend();

                StackTrace trace = null;
                try
                {
                    trace = new StackTrace(targetThread, true);
                }
                catch (ThreadStateException)
                {
                    // failed to get stack trace, since the fallback-thread resumed the thread
                }

                try
                {
                    // If the helper has already resumed the thread, this Resume throws
                    // ThreadStateException, which is ignored.
                    targetThread.Resume();
                }
                catch (ThreadStateException)
                {
                    // Ignore
                }
                return trace;
            }
            finally
            {
                exitedSafely.Set();
            }
        }

        public void Dispose()
        {
            if (_lockAcquired)
            {
                Monitor.Exit(_lockObject);

                UpdateLockInfo(LockInformation.LockRequest.Released);
            }
        }
    }
}
