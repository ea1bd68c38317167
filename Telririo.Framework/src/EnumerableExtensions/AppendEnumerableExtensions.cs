/*
 * Lazily yields the given sequence and then one extra element after its last item.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	public static class AppendEnumerableExtensions
	{
		public static IEnumerable<T> Append<T>(this IEnumerable<T> sequence, T element)
		{
			if (sequence == null)
			{
				throw new ArgumentNullException("sequence");
			}

			// The iterator is a separate method, so the null check throws at call time rather than
			// waiting until enumeration starts.
			return GetAppendIterator(sequence, element);
		}


		private static IEnumerable<T> GetAppendIterator<T>(IEnumerable<T> sequence, T additionalElement)
		{
			foreach (var element in sequence)
			{
				yield return element;
			}

			yield return additionalElement;
		}
	}
}
