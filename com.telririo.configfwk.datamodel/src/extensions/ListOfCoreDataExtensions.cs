/*
 * Wraps LINQ Count, All and Any for lists of ICoreData items, and lets the caller choose the
 * answer of the all-test for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    /// Use this class for store extensions methods for <see cref="List<ICoreData>" />
    public static class ListOfCoreDataExtensions
    {
        public static int CountItemsWhich<T>(this IList<T> list, Func<T, bool> predicate) where T : ICoreData
        {
            return list.Count(predicate);
        }

        public static bool IsTrueForAll<T>(this IList<T> list, Func<T, bool> predicate, bool defaultForEmpty) where T : ICoreData
        {
            // Enumerable.All returns true on an empty sequence, so this check lets the caller pick
            // the result instead, for example false when there are no items.
            if(list.Count == 0)
                return defaultForEmpty;

            return list.All(predicate);
        }

        public static bool IsTrueForAny<T>(this IList<T> list, Func<T, bool> predicate) where T : ICoreData
        {
            return list.Any(predicate);
        }
    }
}
