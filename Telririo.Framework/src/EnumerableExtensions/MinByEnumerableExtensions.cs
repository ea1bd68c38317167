/*
 * Finds the minimum element by key by wrapping the comparer in one that swaps its arguments and
 * handing that to MaxBy, so MaxBy sees the reverse of the given ordering. The one-argument
 * overload uses Comparer<TComparand>.Default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Telririo.Framework.EnumerableExtensions
{
    public static class MinByEnumerableExtensions
    {
        public static TElement MinBy<TElement, TComparand>(this IEnumerable<TElement> enumerable, Func<TElement, TComparand> comparandSelector)
        {
            return enumerable.MinBy(comparandSelector, Comparer<TComparand>.Default);
        }

        public static TElement MinBy<TElement, TComparand>(this IEnumerable<TElement> enumerable,
            Func<TElement, TComparand> comparandSelector, IComparer<TComparand> comparer)
        {
            var descendingComparer = new InverseComparer<TComparand>(comparer);

            return enumerable.MaxBy(comparandSelector, descendingComparer);
        }

        [SuppressMessage("Naming", "SA1402:File may only contain a single type", Justification = "Reviewed.")]
        private class InverseComparer<T> : IComparer<T>
        {
            private readonly IComparer<T> _wrappedComparer;

            public InverseComparer(IComparer<T> wrappedComparer)
            {
                _wrappedComparer = wrappedComparer;
            }

            public int Compare(T x, T y)
            {
                // Swapping the arguments reverses the sign: if the wrapped comparer says 3 < 5,
                // this one reports 3 > 5.
                return _wrappedComparer.Compare(y, x);
            }
        }
    }
}
