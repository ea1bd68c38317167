/*
 * Lazily keeps the first element seen for each selected key, in source order, and drops later
 * elements whose key equals one already met.
 */
using System;
using System.Collections.Generic;


namespace Telririo.Framework.EnumerableExtensions
{
	public static class DistinctByEnumerableExtensions
	{
		public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, IEqualityComparer<TKey> equalityComparer = null)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			if (keySelector == null)
			{
				throw new ArgumentNullException("keySelector");
			}

			// Arguments are checked here, outside the iterator, so bad arguments throw at call
			// time rather than on first enumeration.
			return DistinctByIterator(source, keySelector, equalityComparer);
		}

		private static IEnumerable<TSource> DistinctByIterator<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, IEqualityComparer<TKey> equalityComparer)
		{
			var seenKeys = CreateHashSet(equalityComparer);

			foreach (var element in source)
			{
				// HashSet.Add returns false for a key already present; example: keys a, b, a keep
				// only the first and second elements.
				if (seenKeys.Add(keySelector(element)))
				{
					yield return element;
				}
			}
		}

		private static HashSet<TKey> CreateHashSet<TKey>(IEqualityComparer<TKey> equalityComparer)
		{
			// Without a comparer the set uses the key type's default equality.
			return equalityComparer != null
						   ? new HashSet<TKey>(equalityComparer)
						   : new HashSet<TKey>();
		}
	}
}
