/*
 * Lazily inserts an item between each pair of adjacent elements. The item comes either from a
 * generator that ignores the neighbours or from a selector given the previous and the current
 * element.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
    public static class InterspaceEnumerableExtensions
    {
        public static IEnumerable<T> Interspace<T>(
            this IEnumerable<T> source,
            Func<T> interspaceItemGenerator)
        {
            if (interspaceItemGenerator == null)
            {
                throw new ArgumentNullException("interspaceItemGenerator");
            }

            // A null source is left to the selector overload, which checks it.
            return source.Interspace((_, __) => interspaceItemGenerator());
        }

        public static IEnumerable<T> Interspace<T>(
            this IEnumerable<T> source,
            Func<T, T, T> interspaceItemSelector)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (interspaceItemSelector == null)
            {
                throw new ArgumentNullException("interspaceItemSelector");
            }

            // The checks sit outside the iterator, so they fire as soon as Interspace is called.
            return source.GetInterspaceIterator(
                interspaceItemSelector);
        }

        private static IEnumerable<T> GetInterspaceIterator<T>(
            this IEnumerable<T> source,
            Func<T, T, T> interspaceSelector)
        {
            // A flag marks the first element instead of comparing previous with default(T), which
            // could be a real element.
            var beforeFirstIteration = true;
            var previous = default(T);

            foreach (var current in source)
            {
                if (beforeFirstIteration)
                {
                    yield return current;
                }
                else
                {
                    // Example: {1, 2, 3} with selector (a, b) => a + b yields 1, 3, 2, 5, 3. An
                    // empty source yields nothing, and a single element yields only itself.
                    yield return interspaceSelector(previous, current);
                    yield return current;
                }

                previous = current;
                beforeFirstIteration = false;
            }
        }
    }
}
