/*
 * Polls Lock's tracking list from a timer every five seconds, looking for threads that each wait
 * on a lock another one holds. TransformLockInformation groups the unreleased entries by thread.
 * ThreadHasDeadlock and GetThreadWhichHoldsLockOn then follow the chain of holders from each
 * waiting thread back to a lock that thread holds. A finding must repeat on more than
 * MAX_ALLOWED_FINDINGS consecutive checks. Only then is the timer stopped, the lock information
 * logged and the kill switch form run with the current process id. The timer is created disabled,
 * so nothing runs until Start is called.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telririo.Common.Logging;

namespace Telririo.Common.LockService
{
    public class LockWatchdog
    {
        private const int INTERVAL = 5000; //5s
        private static readonly LogService LOG = new LogService(typeof(LockWatchdog));
        private const int MAX_ALLOWED_FINDINGS = 5; // Number of allowed findings before deadlock is recognized (debouncing)
        /// <summary>
        /// The constructor creates this timer with infinite due time and period; Start and Stop
        /// only change its schedule.
        /// </summary>
        private readonly System.Threading.Timer _dogTimer;
        /// <summary>
        /// Set once the shutdown path has run, so it is not entered again.
        /// </summary>
        private bool _deadLockHandled;
        /// <summary>
        /// Counts consecutive checks that found a deadlock; any check that finds none resets it to
        /// zero.
        /// </summary>
        private int _foundDeadlocks;
        private readonly IKillSwitchForm _killSwitchForm;

        public LockWatchdog(IKillSwitchForm killSwitchForm)
        {
            _killSwitchForm = killSwitchForm;
            _dogTimer = new System.Threading.Timer(CheckForDeadlockWorker, null, Timeout.Infinite, Timeout.Infinite);
        }

        public void Start()
        {
            // The first check runs immediately, and later ones follow every INTERVAL milliseconds.
            _dogTimer.Change(0, INTERVAL);
        }

        /// <summary>
        /// Returns 0 when the timer was paused and 1 when Change threw, for example after the timer
        /// was disposed.
        /// </summary>
        public int Stop()
        {
            try
            {
                _dogTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            catch (Exception)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// This is the timer callback. Stop comes first so no further checks run while the form is
        /// open. Application.Run then starts a message loop on this timer thread and blocks it
        /// until the form closes. The cast requires the IKillSwitchForm to be a Form. Any exception
        /// on this path is swallowed.
        /// </summary>
        private void CheckForDeadlockWorker(object state)
        {
            if (ReportDeadLock() && !_deadLockHandled)
            {
                try
                {
                    Stop();
                    _deadLockHandled = true;
                    LOG.CriticalError("Possible DeadLock detected! Please contact the support and shutdown/restart the application!");
                    Lock.PrintLockInfo();
                    var id = Process.GetCurrentProcess().Id;

                    _killSwitchForm.SetProcessId(id);
                    Application.Run((Form)_killSwitchForm);
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Example with MAX_ALLOWED_FINDINGS = 5: five consecutive findings log counts 1 to 5 and
        /// return false. The sixth makes 6 &gt; 5 and returns true, about 25 seconds after the
        /// first finding at the 5 s interval.
        /// </summary>
        private bool ReportDeadLock()
        {
            if (ProcessHasDeadlock())
            {
                _foundDeadlocks++;
                LOG.CriticalErrorFormat("Possible DeadLock detected! Deadlock-Count: {0}", _foundDeadlocks);
            }
            else
            {
                if (_foundDeadlocks > 0)
                    LOG.Warn("Previously detected deadlock was resolved!");

                _foundDeadlocks = 0;
            }

            return _foundDeadlocks > MAX_ALLOWED_FINDINGS;
        }

        /// <summary>
        /// Works from a snapshot and keeps only unreleased entries, returning false when none are
        /// left. Exceptions are logged and give false.
        /// </summary>
        public static bool ProcessHasDeadlock()
        {
            bool deadLockFound = false;

            try
            {
                //for eventual use from other places for the same code (unit tests, setup program etc.)
                if (string.IsNullOrEmpty(Thread.CurrentThread.Name))
                {
                    Thread.CurrentThread.Name = "Lock Watchdog";
                }

                var locks = Lock.LockObjects.Where(lo => lo.LockStatus != LockInformation.LockRequest.Released).ToList();

                if (locks.Count==0)
                {
                    return false;
                }

                var threadInfos = TransformLockInformation(locks);

                deadLockFound = ThreadHasDeadlock(threadInfos);

                return deadLockFound;
            }
            catch (Exception e)
            {
                LOG.Warn($"Error during check for deadlock.", e);
            }

            return deadLockFound;
        }

        /// <summary>
        /// At least two threads are needed. Threads holding nothing are skipped. For every lock a
        /// holding thread still waits on, the other threads are searched for a chain of holders
        /// leading back to this thread. Example: A holds x and requests y, while B holds y and
        /// requests x. For A waiting on y, B is found holding y and requesting x, which A holds, so
        /// the result is true.
        /// </summary>
        private static bool ThreadHasDeadlock(List<ThreadInfo> threadInfos)
        {
            if (threadInfos.Count > 1)
            {
                foreach (var threadInfo in threadInfos)
                {
                    if (threadInfo.Locks.All(li => li.LockStatus != LockInformation.LockRequest.Locked))
                    {
                        //test nächste ThreadInfo
                        continue;
                    }

                    foreach (var li in threadInfo.Locks)
                    {
                        if (li.LockStatus != LockInformation.LockRequest.Locked)
                        {
                            //foreach lock of current thread, that is waiting for a response of another thread
                            //get threads, holding this lock, and has not own the lock before
                            var tis = threadInfos.ToList();
                            tis.Remove(threadInfo);

                            var otherThreads = GetThreadWhichHoldsLockOn(li.LockObject, threadInfo, tis);

                            if (otherThreads.Count > 0)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the threads along a found chain, or an empty list. The first pass closes a
        /// two-thread cycle: a holder of the requested object that itself requests something
        /// startingThread holds. The second pass follows only the first Reqested lock of the first
        /// holder that has one, recursing on it, and returns the deeper threads followed by that
        /// holder. Example: A holds x and waits on y, B holds y and waits on z, C holds z and waits
        /// on x. The first pass fails for B, the recursion on z finds C, and the result is [C, B].
        /// </summary>
        private static List<ThreadInfo> GetThreadWhichHoldsLockOn(object requestedLockObject, ThreadInfo startingThread, List<ThreadInfo> threadInfos)
        {
            var foundThreadInfos = new List<ThreadInfo>();

            var tis = threadInfos.FindAll(ti => ti.Locks.Any(li => li.LockObject == requestedLockObject && li.LockStatus == LockInformation.LockRequest.Locked));

            foreach (var ti in tis)
            {
                foreach (var lockInfo in ti.Locks)
                {
                    if (lockInfo.LockStatus == LockInformation.LockRequest.Reqested)
                    {
                        if (startingThread.Locks.Any(li => li.LockObject == lockInfo.LockObject && li.LockStatus == LockInformation.LockRequest.Locked))
                        {
                            foundThreadInfos.Add(ti);
                            return foundThreadInfos;
                        }
                    }
                }
            }

            foreach (var ti in tis)
            {
                foreach (var lockInfo in ti.Locks)
                {
                    if (lockInfo.LockStatus == LockInformation.LockRequest.Reqested)
                    {
                        // The recursion passes the list without the current holder, so each step
                        // searches fewer threads and a cycle without startingThread still ends.
                        var otherThreads = GetThreadWhichHoldsLockOn(lockInfo.LockObject, startingThread, threadInfos.Where(t => t != ti).ToList());

                        if (otherThreads.Count > 0)
                        {
                            foundThreadInfos.AddRange(otherThreads);
                            foundThreadInfos.Add(ti);
                        }
                        return foundThreadInfos;
                    }
                }
            }

            return foundThreadInfos;
        }

        /// <summary>
        /// Groups entries by thread reference, keeping each thread's locks in snapshot order.
        /// </summary>
        private static List<ThreadInfo> TransformLockInformation(List<LockInformation> locks)
        {
            var threadInfos = new List<ThreadInfo>();

            foreach (var lockInfo in locks)
            {
                var threadInfo = threadInfos.FirstOrDefault(ti => ti.Thread == lockInfo.Thread);
                if (threadInfo == null)
                {
                    var newThreadInfo = new ThreadInfo { Thread = lockInfo.Thread, Locks = new List<LockInfo>() };
                    newThreadInfo.Locks.Add(new LockInfo(lockInfo.LockObject, lockInfo.LockStatus));
                    threadInfos.Add(newThreadInfo);
                }
                else
                {
                    threadInfo.Locks.Add(new LockInfo(lockInfo.LockObject, lockInfo.LockStatus));
                }
            }

            return threadInfos;
        }

        /// <summary>
        /// ThreadInfo and LockInfo are per-thread views built fresh for each check.
        /// </summary>
        internal class ThreadInfo
        {
            public Thread Thread { get; set; }

            public List<LockInfo> Locks { get; set; }
        }

        internal class LockInfo
        {
            public LockInfo(object lo, LockInformation.LockRequest status)
            {
                LockObject = lo;
                LockStatus = status;
            }

            public object LockObject { get; set; }

            public LockInformation.LockRequest LockStatus { get; set; }
        }
    }
}
