/*
 * Wraps an asynchronous delegate so that, when calls overlap, each caller learns whether its
 * answer is the newest one. Each Invoke takes an increasing id, awaits the delegate outside any
 * lock, and then under _syncRoot compares its id with _latestInvocationId. The caller whose id is
 * still the newest stores its value and marks it ready, while older callers get that stored value
 * if it is ready and an expired result otherwise.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Telririo.Framework.Threading
{
    public class LatestParallelResultDelegateWrapper<TParameter, TResult>
    {
        private readonly object _syncRoot = new object();
        private readonly Func<TParameter, Task<TResult>> _asynchronousDelegate;
        private InvocationResult _latestInvocationResult;
        private bool _isLatestInvocationResultReady;
        private int _latestInvocationId;

        public LatestParallelResultDelegateWrapper(Func<TParameter, Task<TResult>> asynchronousDelegate)
        {
            _asynchronousDelegate = asynchronousDelegate;
        }

        public async Task<IAsyncInvocationResult<TResult>> Invoke(TParameter parameter)
        {
            lock (_syncRoot)
            {
                // Cleared on every new call so that a caller finishing early cannot hand back a
                // value stored before this call started.
                _isLatestInvocationResultReady = false;
            }

            var invocationId = Interlocked.Increment(ref _latestInvocationId);
            var value = await _asynchronousDelegate.Invoke(parameter);
            var invocationResult = new InvocationResult(invocationId, value);

            lock (_syncRoot)
            {
                if (IsLatestRequestResult(invocationResult))
                {
                    _isLatestInvocationResultReady = true;
                    _latestInvocationResult = invocationResult;
                    return CreateLatestResult(_latestInvocationResult.Value);
                }
                // Example: calls 1 and 2 start, and call 1 finishes first; it sees that id 2 is
                // the newest and not ready, so it gets an expired result. Had call 2 finished
                // first, call 1 would receive call 2's value instead.
                return _isLatestInvocationResultReady
                    ? CreateLatestResult(_latestInvocationResult.Value)
                    : CreateExpiredResult();
            }
        }

        private bool IsLatestRequestResult(InvocationResult invocationResult)
        {
            return _latestInvocationId == invocationResult.Id;
        }

        private static IAsyncInvocationResult<TResult> CreateLatestResult(TResult value)
        {
            return new AsyncInvocationResult(value, true);
        }

        private static IAsyncInvocationResult<TResult> CreateExpiredResult()
        {
            return new AsyncInvocationResult(default(TResult), false);
        }

        private class InvocationResult
        {
            public int Id { get; }
            public TResult Value { get; }

            public InvocationResult(int id, TResult value)
            {
                Id = id;
                Value = value;
            }
        }

        private class AsyncInvocationResult : IAsyncInvocationResult<TResult>
        {
            private readonly TResult _value;

            public bool IsLatest { get; }

            /// <summary>
            /// Reading Value of an expired result throws, so callers check IsLatest first.
            /// </summary>
            public TResult Value
            {
                get {
                    if (!IsLatest)
                    {
                        throw new InvalidOperationException("Value is not latest result.");
                    }
                    return _value;
                }
            }

            internal AsyncInvocationResult(TResult value, bool isLatest)
            {
                IsLatest = isLatest;
                _value = value;
            }
        }
    }
}
