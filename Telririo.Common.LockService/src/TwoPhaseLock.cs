/*
 * Holds one or several monitors for the lifetime of a using block. A single non-null object goes
 * through Lock, so the watchdog tracks it. Two or more objects are taken all-or-nothing by Expand.
 * Expand tries each object with Monitor.TryEnter, releases the partial set on failure and retries,
 * so a thread never blocks while holding only part of a set. The file also declares the kill
 * switch interface that LockWatchdog shows, and a delegate type for critical exceptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Telririo.Common.Logging;

namespace Telririo.Common.LockService
{
    public delegate void HandleMainThreadException(Telririo.Common.ExceptionHandling.TelririoCriticalException e);

    public interface IKillSwitchForm
    {
        /// <summary>
        /// LockWatchdog passes the current process id here before running the form.
        /// </summary>
        void SetProcessId(int id);
    }

    //http://www.albahari.com/threading/   
    public class TwoPhaseLock : IDisposable
    {
        private static readonly object LockObj = new object();
        /// <summary>
        /// On a single processor, spinning cannot let the lock holder run, so Wait always sleeps.
        /// </summary>
        private static readonly bool OnlyOneProcessor = (Environment.ProcessorCount < 2);
        readonly List<object> _acquiredLocks;
        readonly Lock _singleLock;

        /// <summary>
        /// A null array, an empty array or a single null element acquires nothing, and Dispose then
        /// does nothing.
        /// </summary>
        public TwoPhaseLock(params object[] locksToAcquire)
        {
            if (locksToAcquire == null)
                return;

            if (locksToAcquire.Length == 1 && locksToAcquire[0] != null)
            {
                _singleLock = new Lock(locksToAcquire[0]);
            }
            else if (locksToAcquire.Length > 1)
            {
                _acquiredLocks = Expand(locksToAcquire);
            }
        }

        public void Dispose()
        {
            if (_singleLock != null)
            {
                _singleLock.Dispose();
            }

            if (_acquiredLocks != null)
            {
                Shrink(_acquiredLocks);
            }
        }

        /// <summary>
        /// The whole retry loop runs under the static LockObj, so only one thread at a time runs
        /// Expand. Attempts are counted, not timed: maxLoop = 100 * timeOut, which is 100000 with
        /// the default of 1000. The stopwatch is used only to report elapsed time in the
        /// TimeoutException.
        /// </summary>
        static List<object> Expand(IEnumerable<object> locksToAcquire, int timeOut = 1000)
        {
            var stopwatch = Stopwatch.StartNew();

            lock (LockObj)
            {
                var cleanedLockObject = CleanLockObjectList(locksToAcquire);
                var maxLoop = 100 * timeOut;

                for (var loop = 0; loop < maxLoop; loop++)
                {
                    // TakeWhile stops at the first TryEnter that fails, so acquiredLocks is a
                    // prefix of the list and holds exactly the monitors now entered.
                    var acquiredLocks = cleanedLockObject.TakeWhile(lockObj => Monitor.TryEnter(lockObj)).ToList();
                    if (acquiredLocks.Count == cleanedLockObject.Count)
                    {
                        return acquiredLocks;
                    }

                    //Lock not possible, release, wait, repeat
                    acquiredLocks.ForEach(Monitor.Exit);
                    Wait(loop);
                }
                //Locks could not be acquired in time, throw an exception
                stopwatch.Stop();
                throw new TimeoutException($"failed to acquire locks within {stopwatch.ElapsedMilliseconds}ms");
            }
        }

        static void Shrink(List<object> locksToRelease)
        {
            // Each Exit here matches one TryEnter from Expand.
            locksToRelease.ForEach(Monitor.Exit);
        }

        /// <summary>
        /// Example: loops 99, 199, 299 and so on sleep for 1 ms, while the other loops spin 20
        /// iterations.
        /// </summary>
        private static void Wait(int loop)
        {
            //On single core machines, and on every 100th loop otherwise:
            //sleep, because we must allow other code to run
            if (OnlyOneProcessor || loop % 100 == 99)
            {
                Thread.Sleep(1);
                return;
            }

            //Otherwise busy wait for a short time
            Thread.SpinWait(20);
        }

        /// <summary>
        /// Keeps first-occurrence order, which is the order TryEnter is attempted in. Contains uses
        /// Equals, so distinct objects that compare equal are merged.
        /// </summary>
        private static List<object> CleanLockObjectList(IEnumerable<object> lockObjects)
        {
            var cleanedLockObjects = new List<object>();
            lockObjects.ToList().ForEach(lockObj =>
            {
                // null and duplicate lock objects are skipped
                if (lockObj != null && !cleanedLockObjects.Contains(lockObj))
                {
                    cleanedLockObjects.Add(lockObj);
                }
            });
            return cleanedLockObjects;
        }
    }
}
