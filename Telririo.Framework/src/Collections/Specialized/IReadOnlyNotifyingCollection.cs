using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using JetBrains.Annotations;

namespace Telririo.Framework.Collections.Specialized
{
    /// <summary>
    /// Represents the delegate of the Item property changed event handler of a notifying collection.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    /// <param name="item">The element which has changed.</param>
    /// <param name="propertyChangedEventArgs">The event args identifying the property that has changed.</param>
    public delegate void ItemPropertyChangedEventHandler<in T>(T item, PropertyChangedEventArgs propertyChangedEventArgs);

    /// <summary>
    /// Represents a read-only version of <see cref="NotifyingCollectionBase{T}" />.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    [PublicAPI]
    public interface IReadOnlyNotifyingCollection<out T> : IReadOnlyCollection<T>, INotifyCollectionChanged
    {
        /// <summary>
        /// Gets the <typeparamref name="T" /> with the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The value.</returns>
        T this[int index] { get; }

        /// <summary>
        /// Occurs when the property of an item in the collection is changed.
        /// </summary>
        event ItemPropertyChangedEventHandler<T> ItemPropertyChanged;
    }
}
