using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
    /// <summary>
    /// Represents extensions of <see cref="IEnumerable{T}"/>.
    /// </summary>
    public static class PairwiseSelectEnumerableExtensions
    {
        /// <summary>
        /// Applies the <paramref name="pairSelector"/> function to each two adjacent elements of the source sequence
        /// and finally applies <paramref name="lastElementSelector"/> to the last element of the sequence.
        /// When the sequence contains only one item, <paramref name="lastElementSelector"/> is called with that single item.
        /// </summary>
        /// <exception cref="ArgumentNullException">source, pairSelector or lastElementSelector is null.</exception>
        public static IEnumerable<TResult> PairwiseSelect<TSource, TResult>(this IEnumerable<TSource> source,
            Func<TSource, TSource, TResult> pairSelector, Func<TSource, TResult> lastElementSelector)
        {
            // Arguments are checked here, outside the iterator, so null errors surface at the call
            // and not on first enumeration.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (pairSelector == null)
            {
                throw new ArgumentNullException(nameof(pairSelector));
            }
            if (lastElementSelector == null)
            {
                throw new ArgumentNullException(nameof(lastElementSelector));
            }
            return GetPairwiseSelectIterator(source, pairSelector, lastElementSelector);
        }

        private static IEnumerable<TResult> GetPairwiseSelectIterator<TSource, TResult>(IEnumerable<TSource> source,
            Func<TSource, TSource, TResult> pairSelector, Func<TSource, TResult> lastElementSelector)
        {
            // A flag is used instead of comparing previous with default, since default may be a
            // real element of the sequence.
            bool hasPrevious = false;
            TSource previous = default(TSource);

            foreach (TSource element in source)
            {
                if (hasPrevious)
                {
                    // Each element is paired with its predecessor, so n elements give n-1 pair
                    // results; for example [a,b,c] gives (a,b),(b,c).
                    yield return pairSelector.Invoke(previous, element);
                }
                previous = element;
                hasPrevious = true;
            }

            // Only reached with at least one element; an empty source yields nothing, so the total
            // is n results for n > 0.
            if (hasPrevious)
            {
                yield return lastElementSelector.Invoke(previous);
            }
        }
    }
}
