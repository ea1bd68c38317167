using System.Collections.Generic;

namespace Telririo.Shared.FastData
{
    /// <summary>
    /// Hashed lookup table; the order of its entries is not defined.
    /// </summary>
    public class FastSortedHashtable<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
