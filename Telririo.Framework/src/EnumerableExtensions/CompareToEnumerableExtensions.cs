/*
 * Orders two sequences lexicographically. The first pair of elements that the comparer finds
 * unequal decides the order. If one sequence runs out first it is the smaller, so a proper prefix
 * sorts before the longer sequence.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	public static class CompareToEnumerableExtensions
	{
		public static int CompareTo<T>(this IEnumerable<T> first, IEnumerable<T> second, IComparer<T> comparer = null)
		{
			if (first == null)
			{
				throw new ArgumentNullException("first");
			}

			if (second == null)
			{
				throw new ArgumentNullException("second");
			}

			if (comparer == null)
			{
				comparer = Comparer<T>.Default;
			}

			// An instance compared with itself is equal without being enumerated.
			if (object.ReferenceEquals(first, second))
			{
				return 0;
			}

			using (var firstEnumerator = first.GetEnumerator())
			using (var secondEnumerator = second.GetEnumerator())
			{
				var firstHasNext = firstEnumerator.MoveNext();
				var secondHasNext = secondEnumerator.MoveNext();

				while (firstHasNext && secondHasNext)
				{
					int comparisionResult = comparer.Compare(firstEnumerator.Current, secondEnumerator.Current);
					if (comparisionResult != 0)
					{
						// The comparer's own value is returned unchanged, so it may be any
						// negative or positive number, not only -1 or 1.
						return comparisionResult;
					}

					firstHasNext = firstEnumerator.MoveNext();
					secondHasNext = secondEnumerator.MoveNext();
				}

				// Example: {1, 2, 3} against {1, 2} matches twice, then only the first still has
				// an element, giving 1.
				if (firstHasNext)
				{
					return 1;
				}
				if (secondHasNext)
				{
					return -1;
				}

				return 0;
			}
		}
	}
}
