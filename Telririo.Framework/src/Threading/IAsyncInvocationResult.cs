using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;

namespace Telririo.Framework.Threading
{
    /// <summary>
    /// Represents the end results of an asynchronous invocation for a specific type of data.
    /// Since the results are async, you can't be sure they're the most recent ones.
    /// </summary>
    [PublicAPI]
    public interface IAsyncInvocationResult<out TValue>
    {
        /// <summary>
        /// Gets a value indicating whether this is the most recent invocation result.
        /// </summary>
        bool IsLatest { get; }

        /// <summary>
        /// Gets the value. May be null.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        TValue Value { get; }
    }
}
