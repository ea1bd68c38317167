/*
 * Removes from collection one occurrence per entry of elements, so a value listed twice removes up
 * to two copies and values not present are skipped.
 */
using System.Collections.Generic;

namespace Telririo.Framework.CollectionExtensions
{
    public static class RemoveRangeCollectionExtension
    {
        public static void RemoveRange<T>(this ICollection<T> collection, IEnumerable<T> elements)
        {
            foreach (T element in elements)
            {
                collection.Remove(element);
            }
        }
    }
}
