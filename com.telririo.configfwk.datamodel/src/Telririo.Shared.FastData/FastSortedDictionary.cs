using System.Collections.Generic;

namespace Telririo.Shared.FastData
{
    /// <summary>
    /// Dictionary kept sorted by key, so enumeration runs in key order.
    /// </summary>
    public class FastSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
    }
}
