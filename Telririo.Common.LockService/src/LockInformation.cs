/*
 * Holds one entry of Lock's tracking list: the lock object, the thread, and whether the lock was
 * requested, taken or released. Lock.LockObjects uses the copy constructor to hand out snapshots.
 */
using System.Threading;

namespace Telririo.Common.LockService
{
    internal class LockInformation
    {
        /// <summary>
        /// A Lock passes through these states in order: Reqested before Monitor.Enter, Locked after
        /// it, and Released in Dispose.
        /// </summary>
        public enum LockRequest
        {
            Reqested = 0,
            Locked = 1,
            Released = 2,
        }

        public LockInformation()
        {
        }

        public LockInformation(LockInformation li)
        {
            LockObject = li.LockObject;
            LockStatus = li.LockStatus;
            Thread = li.Thread;
        }

        public object LockObject { get; set; }

        public LockRequest LockStatus { get; set; }

        public Thread Thread { get; set; }

        /// <summary>
        /// Two entries are equal when they refer to the same lock object by reference, whatever
        /// their thread or status.
        /// </summary>
        public override bool Equals(object obj)
        {
            LockInformation lockInfo = obj as LockInformation;
            return lockInfo != null && (lockInfo.LockObject == LockObject);
        }

        protected bool Equals(LockInformation lockInfo)
        {
            if (lockInfo == null)
                return false;

            return lockInfo.LockObject == LockObject;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = (LockObject?.GetHashCode() ?? 0);
                result = (result * 397) ^ LockStatus.GetHashCode();
                result = (result * 397) ^ (Thread?.GetHashCode() ?? 0);
                return result;
            }
        }

        public override string ToString()
        {
            var threadName = Thread.Name;
            if (string.IsNullOrEmpty(threadName))
                threadName = "null";

            // Both LockObject and Thread must be set here. An unnamed thread is printed as null,
            // giving output like "123 : Locked - null(7)".
            return $"{LockObject.GetHashCode()} : {LockStatus} - {threadName}({Thread.ManagedThreadId})";
        }


    }
}
