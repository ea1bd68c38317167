using System;
using System.Collections.Generic;

namespace Telririo.Framework.Collections.Specialized
{
    /// <summary>
    /// Redeclares the indexer and Count to resolve the ambiguity between ICollection and the
    /// read-only interface.
    /// </summary>
    public interface INotifyingCollection<T> : ICollection<T>, IReadOnlyNotifyingCollection<T>
    {
        T this[int index] { get; set; }
        
        /// <summary>
        /// Without this, calling Count through the interface would be ambiguous between its two
        /// base interfaces.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the <see cref="INotifyingCollection{T}" />.
        /// </summary>
        /// <param name="items">
        /// The collection whose elements should be added to the end of the <see cref="INotifyingCollection{T}" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="items" /> cannot be <see langword="null"/>.
        /// </exception>
        void AddRange(IEnumerable<T> items);

        /// <summary>
        /// Inserts the elements of a collection into the <see cref="INotifyingCollection{T}" /> at the specified index.
        /// </summary>
        /// <param name="index"> The zero-based index at which the new elements should be inserted.</param>
        /// <param name="items">The collection whose elements should be inserted into the <see cref="INotifyingCollection{T}" />.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The <paramref name="index" /> is less than 0.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="items" /> cannot be <see langword="null"/>.
        /// </exception>
        void InsertRange(int index, IEnumerable<T> items);

        /// <summary>
        /// Clears the <see cref="INotifyingCollection{T}" /> and replaces the elements at once without firing for every element.
        /// </summary>
        void ReplaceAll(IEnumerable<T> replacementItems);

        /// <summary>
        /// Removes all elements in the specified collection from the <see cref="INotifyingCollection{T}" />.
        /// The elements have to implement <see cref="IEquatable{T}" />.
        /// </summary>
        void RemoveRange(IEnumerable<T> items);

        /// <summary>
        /// Removes all items in matching the specified predicate.
        /// </summary>
        /// <param name="predicate">The predicate specifying which items should be removed.</param>
        void RemoveWhere(Predicate<T> predicate);
    }
}
