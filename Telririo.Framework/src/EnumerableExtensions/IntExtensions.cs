/*
 * Repeats work a given number of times: Times runs an action, and the Select overloads yield one
 * result per call, the second passing the zero-based index.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.EnumerableExtensions
{
	public static class IntExtensions
	{
		public static void Times(this int count, Action action)
		{
			// A count of zero runs nothing; a negative count throws before any call.
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}

			for (int i = 0; i < count; i++)
			{
				action();
			}
		}

		public static IEnumerable<T> Select<T>(this int count, Func<T> func)
		{
			// Because Select is an iterator, this check throws on first enumeration, not when
			// Select is called.
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}

			for (int i = 0; i < count; i++)
			{
				yield return func();
			}
		}

		public static IEnumerable<T> Select<T>(this int count, Func<int, T> func)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count");
			}

			for (int i = 0; i < count; i++)
			{
				yield return func(i);
			}
		}
    }
}
