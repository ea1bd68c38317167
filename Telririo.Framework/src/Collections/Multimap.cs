/*
 * Maps each key to a growing list of values by keeping a dictionary from key to a private
 * ValueCollection. Add creates that collection on a key's first value. RemoveValue drops the key
 * once its last value is gone, so keys never keep an empty collection through that path. Readers
 * receive the ValueCollection itself typed as IReadOnlyCollection, so a collection obtained
 * earlier shows later adds and removals for that key.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;

namespace Telririo.Framework.Collections
{
    /// <summary>
    /// Describes an abstraction mapping multiple values to a single key.
    /// </summary>
    [PublicAPI]
    public sealed class Multimap<TKey, TValue> : IMultimap<TKey, TValue>
    {
        /// <summary>
        /// Holds the only mutable state; the optional comparer decides key equality.
        /// </summary>
        private readonly IDictionary<TKey, ValueCollection> _innerMap;

        public Multimap()
        {
            _innerMap = new Dictionary<TKey, ValueCollection>();
        }

        public Multimap(IEqualityComparer<TKey> comparer)
        {
            _innerMap = new Dictionary<TKey, ValueCollection>(comparer);
        }

        public IReadOnlyCollection<TValue> this[TKey key]
        {
            // Uses the dictionary indexer, so a missing key throws KeyNotFoundException rather
            // than returning an empty collection.
            get { return _innerMap[key]; }
        }

        public IEnumerable<TKey> Keys
        {
            get { return _innerMap.Keys; }
        }

        public IEnumerable<IReadOnlyCollection<TValue>> Values
        {
            // The Select only converts each ValueCollection to IReadOnlyCollection<TValue> for the
            // return type.
            get { return _innerMap.Values.Select(v => v); }
        }

        public int Count
        {
            // Counts keys, not values: two values under one key give 1.
            get { return _innerMap.Count; }
        }

        /// <summary>
        /// Adds a new key-value pair to the collection.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            ValueCollection valueCollection;
            // A missing key gets a new empty collection first, so the value always lands in a
            // collection stored in the map.
            if (!_innerMap.TryGetValue(key, out valueCollection))
            {
                valueCollection = new ValueCollection();
                _innerMap.Add(key, valueCollection);
            }
            valueCollection.Add(value);
        }

        public void Clear()
        {
            _innerMap.Clear();
        }

        public bool ContainsKey(TKey key)
        {
            return _innerMap.ContainsKey(key);
        }

        public IEnumerator<KeyValuePair<TKey, IReadOnlyCollection<TValue>>> GetEnumerator()
        {
            // Each entry is rewrapped so the pair exposes the value list as
            // IReadOnlyCollection<TValue>.
            return _innerMap.Select(entry => new KeyValuePair<TKey, IReadOnlyCollection<TValue>>(entry.Key, entry.Value))
                .GetEnumerator();
        }

        /// <summary>
        /// Removes key and corresponding over-value pairs.
        /// </summary>
        /// <param name="key">The key to remove.</param>
        /// <returns>True if key is removed, otherwise False.</returns>
        public bool RemoveKey(TKey key)
        {
            return _innerMap.Remove(key);
        }

        /// <summary>
        /// Removes a specific value from a key.
        /// </summary>
        /// <param name="key">The key to remove the value from.</param>
        /// <param name="value">The value to remove.</param>
        /// <returns>True if value is removed, otherwise False.</returns>
        public bool RemoveValue(TKey key, TValue value)
        {
            ValueCollection valueCollection;
            if (!_innerMap.TryGetValue(key, out valueCollection))
            {
                return false;
            }

            // Removes only the first equal occurrence; with values [x, x] one call leaves [x] and
            // keeps the key.
            if (!valueCollection.Remove(value))
            {
                return false;
            }

            // After the last value goes, the key is removed too, so ContainsKey and Count stop
            // reporting it.
            if (valueCollection.Count == 0)
            {
                _innerMap.Remove(key);
            }
            return true;
        }

        public bool TryGetValue(TKey key, out IReadOnlyCollection<TValue> value)
        {
            ValueCollection valueCollection;
            if (_innerMap.TryGetValue(key, out valueCollection))
            {
                value = valueCollection;
                return true;
            }
            // Null marks the miss because the out parameter must be assigned on every path.
            value = null;
            return false;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// List-backed, so duplicate values are kept and enumeration follows insertion order.
        /// </summary>
        private sealed class ValueCollection : IReadOnlyCollection<TValue>
        {
            private readonly ICollection<TValue> _internalCollection = new List<TValue>();

            public int Count
            {
                get { return _internalCollection.Count; }
            }

            public void Add(TValue value)
            {
                _internalCollection.Add(value);
            }

            public bool Remove(TValue value)
            {
                return _internalCollection.Remove(value);
            }

            public IEnumerator<TValue> GetEnumerator()
            {
                return _internalCollection.GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
