using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Telririo.Framework.EnumerableExtensions
{
    /// <summary>
    /// Represents extensions of <see cref="IEnumerable{T}"/>.
    /// </summary>
    public static class PartitionEnumerableExtensions
    {
        /// <summary>
        /// Splits the sequence into partitions of an equal size resulting in a list of subsequences.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">partitionSize is 0 or smaller.</exception>
        /// <exception cref="ArgumentNullException">sequence is null.</exception>
        public static IEnumerable<IList<T>> Partition<T>(this IEnumerable<T> sequence, int partitionSize)
        {
            // Validation is eager; the iterator itself runs lazily, so these checks must stay
            // outside it.
            if (sequence == null)
            {
                throw new ArgumentNullException(nameof(sequence));
            }
            if (partitionSize <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(partitionSize));
            }
            return GetPartitionIterator(sequence, partitionSize);
        }

        [UsedImplicitly]
        private static IEnumerable<IList<T>> GetPartitionIterator<T>(IEnumerable<T> sequence, int partitionSize)
        {
            // One enumerator is shared with CreatePartition, so each partition consumes exactly
            // the elements it holds.
            using(IEnumerator<T> enumerator = sequence.GetEnumerator())
            {
                // For each try to get the next element of the sequence and return it
                // together with subsequent elements. Terminates when the sequence does not contain any more elements.
                while(enumerator.MoveNext())
                {
                    // Partitions are filled eagerly from the shared enumerator; yielded lists must
                    // be taken in order, as skipping one still advances the source.
                    yield return CreatePartition(enumerator, partitionSize);
                }
            }
        }

        [UsedImplicitly]
        private static IList<T> CreatePartition<T>(IEnumerator<T> enumerator, int partitionSize)
        {
            // The caller's MoveNext already positioned on the first element, so the loop starts at
            // 1.
            var partition = new List<T>(partitionSize) {enumerator.Current};
            // The size check comes first so no element is consumed past a full partition; the last
            // partition may be shorter, e.g. 7 items in size 3 give 3, 3, 1.
            for(int i = 1; (i < partitionSize) && enumerator.MoveNext(); i++)
            {
                partition.Add(enumerator.Current);
            }
            return partition;
        }
    }
}
