/*
 * Removes every element of the list that satisfies predicate, in place.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.CollectionExtensions
{
    public static class RemoveWhereCollectionExtension
    {
        public static void RemoveWhere<T>(this IList<T> list, Predicate<T> predicate)
        {
            // Walking from the end means RemoveAt only shifts elements already visited; for [a, b,
            // c] with b removed at 1, index 0 still holds a.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (predicate(list[i]))
                {
                    list.RemoveAt(i);
                }
            }
        }
    }
}
