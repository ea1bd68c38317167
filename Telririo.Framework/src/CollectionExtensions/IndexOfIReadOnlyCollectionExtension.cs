/*
 * Returns the zero-based position of the first element equal to itemToLookFor under object.Equals,
 * or -1 when none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Telririo.Framework.CollectionExtensions
{
    public static class IndexOfIReadOnlyCollectionExtension
    {
        public static int IndexOf<T>(this IReadOnlyCollection<T> collection, T itemToLookFor)
        {
            return collection.Select((item, idx) => new { Index = idx, Item = item })
                .FirstOrDefault(a => Equals(a.Item, itemToLookFor))?.Index ?? -1;
        }
    }
}
