using System;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace Telririo.Framework.EnumerableExtensions
{
    /// <summary>
    /// Provides extension methods for calculating the symmetric difference between two enumerations.
    /// </summary>
    public static class SymmetricDifferenceEnumerableExtensions
    {
        /// <summary>
        /// Gets the symmetric difference between two enumerations i.e. the elements that are contained in either of the enumerations
        /// but not in both.
        /// </summary>
        public static IEnumerable<T> SymmetricDifference<T>(this IEnumerable<T> enumerable1,
            IEnumerable<T> enumerable2)
        {
            return enumerable1.SymmetricDifference(enumerable2, EqualityComparer<T>.Default);
        }

        /// <summary>
        /// Gets the symmetric difference between two enumerations i.e. the elements that are contained in either of the enumerations
        /// but not in both using a specific <see cref="IEqualityComparer{T}" />.
        /// </summary>
        public static IEnumerable<T> SymmetricDifference<T>(this IEnumerable<T> enumerable1, IEnumerable<T> enumerable2,
            IEqualityComparer<T> comparer)
        {
            if (enumerable1 == null)
            {
                throw new ArgumentNullException(nameof(enumerable1));
            }

            if (enumerable2 == null)
            {
                throw new ArgumentNullException(nameof(enumerable2));
            }

            if (comparer == null)
            {
                throw new ArgumentNullException(nameof(comparer));
            }

            // When the first input is already a HashSet with the same comparer, the other input
            // seeds the new set and the HashSet is passed as the argument to SymmetricExceptWith.
            var setA = enumerable1 as HashSet<T>;
            // With a different comparer the HashSet's membership would disagree with the requested
            // equality, so the fast path is skipped.
            if (setA != null && setA.Comparer.Equals(comparer))
            {
                return enumerable2.CalculateSymmetricDifference(setA, comparer);
            }

            return enumerable1.CalculateSymmetricDifference(enumerable2, comparer);
        }

        [UsedImplicitly]
        private static IEnumerable<T> CalculateSymmetricDifference<T>(this IEnumerable<T> enumerable1,
            IEnumerable<T> enumerable2, IEqualityComparer<T> comparer)
        {
            // Duplicates collapse here, so each distinct element appears at most once in the
            // result.
            var set = new HashSet<T>(enumerable1, comparer);
            set.SymmetricExceptWith(enumerable2);
            // Select hides the HashSet so callers cannot cast the result back and mutate it.
            return set.Select(x => x);
        }
    }
}
