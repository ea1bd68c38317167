using System.Collections.Generic;
using JetBrains.Annotations;

namespace Telririo.Framework.Collections
{
    /// <summary>
    /// <para>
    /// A Multimap is similar to a Dictionary in that it is a mapping between keys and values, but where a key can be associated with
    /// several values.
    /// Whereas a Dictionary allows each key to have a single value, a Multimap allows each key to have any number of values.
    /// </para>
    /// </summary>
    /// <typeparam name="TKey">The type of the keys in the Multimap.</typeparam>
    /// <typeparam name="TValue">The type of the values in the Multimap.</typeparam>
    /// <remarks>
    /// In contrast to a System.Collections.Generic.IDictionary(Of TKey, TValue), a Multimap
    /// allows for multiple objects to be stored with the same key.
    /// </remarks>
    [PublicAPI]
    public interface IMultimap<TKey, TValue> : IReadOnlyDictionary<TKey, IReadOnlyCollection<TValue>>
    {
        /// <summary>
        /// Adds a key-value pair to the multimap. This does not replace any existing values.
        /// </summary>
        /// <param name="key">The key to add to the multimap.</param>
        /// <param name="value">The value to associate with <paramref name="key" />.</param>
        void Add(TKey key, TValue value);

        /// <summary>
        /// Clears all elements from the <see cref="Multimap{TKey,TValue}" />.<br />
        /// </summary>
        void Clear();

        /// <summary>
        /// Removes key and corresponding over-value pairs.
        /// </summary>
        /// <param name="key">The key to remove.</param>
        /// <returns>True if key is removed, otherwise False.</returns>
        bool RemoveKey(TKey key);

        /// <summary>
        /// Removes a specific value from a key.
        /// </summary>
        /// <param name="key">The key to remove the value from.</param>
        /// <param name="value">The value to remove.</param>
        /// <returns>True if value is removed, otherwise False.</returns>
        bool RemoveValue(TKey key, TValue value);
    }
}
