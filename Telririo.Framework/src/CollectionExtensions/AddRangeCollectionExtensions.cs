/*
 * Appends every element of source to target, using List<T>.AddRange when target is a List<T> and
 * one Add call per element otherwise.
 */
using System.Collections.Generic;

namespace Telririo.Framework.CollectionExtensions
{
    public static class AddRangeCollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> target, IEnumerable<T> source)
        {
            var list = target as List<T>;
            if (list != null)
            {
                list.AddRange(source);
            }
            else
            {
                foreach (T element in source)
                {
                    target.Add(element);
                }
            }
        }
    }
}
