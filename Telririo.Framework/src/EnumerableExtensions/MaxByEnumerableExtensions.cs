/*
 * Returns the element with the largest selected comparand, enumerating the whole sequence at once
 * and computing the comparand once per element.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	public static class MaxByEnumerableExtensions
	{
		public static TElement MaxBy<TElement, TComparand>(
			this IEnumerable<TElement> enumerable,
			Func<TElement, TComparand> comparandSelector)
		{
			return enumerable.MaxBy(comparandSelector, Comparer<TComparand>.Default);
		}

		public static TElement MaxBy<TElement, TComparand>(
			this IEnumerable<TElement> enumerable,
			Func<TElement, TComparand> comparandSelector,
			IComparer<TComparand> comparer)
		{
			// The flag, not a default value, marks the first element, so any comparand can win,
			// even one equal to default.
			bool firstElement = true;
			var maxElement = default(TElement);
			var maxComparand = default(TComparand);

			foreach (var element in enumerable)
			{
				if (firstElement)
				{
					firstElement = false;
					maxElement = element;
					maxComparand = comparandSelector(element);
				}
				else
				{
					var comparand = comparandSelector(element);
					// Only a strictly greater comparand replaces the maximum, so among ties the
					// earliest element wins; example: comparands 3, 5, 5 return the second
					// element.
					if (comparer.Compare(comparand, maxComparand) > 0)
					{
						maxElement = element;
						maxComparand = comparand;
					}
				}
			}

			if (firstElement)
			{
				// An empty sequence has no maximum and throws.
				throw new InvalidOperationException("The sequence is empty.");
			}

			return maxElement;
		}
	}
}
