using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Telririo.Framework.Collections.Specialized
{
    /// <summary>
    /// Leverages the necessary stuff for implementing a Notifying Collection.
    /// </summary>
    /// <typeparam name="T">The element type of the collection.</typeparam>
    public abstract class NotifyingCollectionBase<T> : System.Collections.ObjectModel.ObservableCollection<T>, INotifyingCollection<T>
    {
        /// <summary>
        /// Occurs when the property of an item in the collection is changed.
        /// </summary>
        public event ItemPropertyChangedEventHandler<T> ItemPropertyChanged;

        /// <summary>
        /// Called for every item entering the collection; implementations hook item change
        /// notifications here.
        /// </summary>
        protected abstract void AddChangeListener(T item);
        /// <summary>
        /// Called for every item leaving the collection so no handler stays attached to removed
        /// items.
        /// </summary>
        protected abstract void RemoveChangeListener(T item);

        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyingCollectionBase{T}"/> class that is empty.
        /// </summary>
        protected NotifyingCollectionBase() :
            this(Enumerable.Empty<T>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyingCollectionBase{T}"/> class that contains
        /// elements copied from the specified collection.
        /// </summary>
        /// <param name="collection">
        /// The collection from which the elements are copied.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="collection"/> cannot be null.
        /// </exception>
        protected NotifyingCollectionBase(IEnumerable<T> collection)
        {
            // Goes through InsertItem, so listeners are attached to the initial items as well.
            AddRange(collection);
        }

        /// <summary>
        /// Inserts an element into the Collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which the element should be inserted.</param>
        /// <param name="item">The element to insert.</param>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // The listener is attached after the base insert, so it is only added if the insert
            // succeeded.
            AddChangeListener(item);
        }

        /// <summary>
        /// Removes the element at the specified index of the Collection.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
        protected override void RemoveItem(int index)
        {
            // The item is read before removal because the index no longer refers to it afterwards.
            T item = this[index];
            base.RemoveItem(index);
            RemoveChangeListener(item);
        }

        /// <summary>
        /// Removes all elements of the Collection.
        /// </summary>
        protected override void ClearItems()
        {
            // Listeners are detached while the items are still present; after the base clear they
            // could not be enumerated.
            foreach (T element in this)
            {
                RemoveChangeListener(element);
            }
            base.ClearItems();
        }

        /// <summary>
        /// Replaces the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to replace.</param>
        /// <param name="item">The new value for the element at the specified index.</param>
        protected override void SetItem(int index, T item)
        {
            // The replaced item is captured first so its listener can be removed once the new item
            // is in place.
            T existingItem = this[index];
            base.SetItem(index, item);
            RemoveChangeListener(existingItem);
            AddChangeListener(item);
        }

        protected void TriggerPropertyChanged(T sender, PropertyChangedEventArgs eventArgs)
        {
            // Raised only for subscribers; item changes do not raise CollectionChanged.
            if (ItemPropertyChanged != null)
            {
                ItemPropertyChanged(sender, eventArgs);
            }
        }

        private void TryAdjustItemsCapacity(int requiredCapacity)
        {
            // Capacity is only raised, never lowered, and only when the backing store is a List.
            var itemsList = Items as List<T>;
            if (itemsList != null && itemsList.Capacity < requiredCapacity)
            {
                itemsList.Capacity = requiredCapacity;
            }
        }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the <see cref="NotifyingCollectionBase{T}" />.
        /// </summary>
        /// <param name="items">
        /// The collection whose elements should be added to the end of the <see cref="NotifyingCollectionBase{T}" />.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="items" /> cannot be <see langword="null"/>.
        /// </exception>
        public void AddRange(IEnumerable<T> items)
        {
            // Non-collection input is copied once so Count is known and the source is not
            // enumerated twice.
            IReadOnlyCollection<T> itemsCollection = items as IReadOnlyCollection<T> ?? new List<T>(items);
            if (itemsCollection.Count == 0)
            {
                return;
            }
            InsertItemsRange(Count, itemsCollection);
        }

        /// <summary>
        /// Inserts the elements of a collection into the <see cref="NotifyingCollectionBase{T}" /> at the specified index.
        /// </summary>
        /// <param name="index"> The zero-based index at which the new elements should be inserted.</param>
        /// <param name="items">The collection whose elements should be inserted into the <see cref="NotifyingCollectionBase{T}" />.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The <paramref name="index" /> is less than 0.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// The <paramref name="items" /> cannot be <see langword="null"/>.
        /// </exception>
        public void InsertRange(int index, IEnumerable<T> items)
        {
            InsertItemsRange(index, items);
        }

        /// <summary>
        /// Insert items range method.
        /// </summary>
        protected virtual void InsertItemsRange(int index, IEnumerable<T> items)
        {
            // The materialized copy also protects against items being this collection, which
            // changes during insertion.
            IReadOnlyCollection<T> itemsCollection = items as IReadOnlyCollection<T> ?? new List<T>(items);
            if (itemsCollection.Count == 0)
            {
                return;
            }
            // Runs after the empty check, so an empty range never throws during a change
            // notification.
            CheckReentrancy();

            int startIndex = index;
            foreach (T item in itemsCollection)
            {
                // Each item fires its own Add notification; startIndex keeps the input order, e.g.
                // inserting [x,y] at 2 puts x at 2 and y at 3.
                InsertItem(startIndex, item);
                startIndex++;
            }
        }

        /// <summary>
        /// Clears the <see cref="NotifyingCollectionBase{T}" /> and replaces the elements at once without firing for every element.
        /// </summary>
        public void ReplaceAll(IEnumerable<T> replacementItems)
        {
            CheckReentrancy();
            // Snapshot of the old contents, used only to decide whether anything changed.
            var items = new List<T>(Items);
            // Removes back to front so remaining indexes stay valid, detaching listeners without
            // raising events.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                RemoveItemNoTrigger(i);
            }

            IReadOnlyCollection<T> itemsCollection = replacementItems as IReadOnlyCollection<T> ?? new List<T>(replacementItems);
            // Reserves room up front so the additions below do not grow the list repeatedly.
            TryAdjustItemsCapacity(itemsCollection.Count);
            foreach (T item in itemsCollection)
            {
                AddItemNoTrigger(item);
            }

            // No Reset is raised when the collection was and remains empty.
            if (items.Count == 0 && itemsCollection.Count == 0)
            {
                return;
            }

            // A single Reset replaces all per-item events for the removals and additions above.
            FireCollectionChangeEvents(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Fires the change collection events on the collection.
        /// </summary>
        /// <param name="notifyCollectionChangedEventArgs">The notify collection changed event arguments.</param>
        protected void FireCollectionChangeEvents(NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Count and the indexer are announced as changed, matching what ObservableCollection
            // raises on its own changes.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(notifyCollectionChangedEventArgs);
        }

        /// <summary>
        /// Removes all elements in the specified collection from the <see cref="NotifyingCollectionBase{T}" />.
        /// </summary>
        public void RemoveRange(IEnumerable<T> items)
        {
            // Only calls OnCollectionChanged once for each removal or if no items are found it does nothing.

            CheckReentrancy();

            // Each removal is done with RemoveItem to get events for each item.
            IReadOnlyCollection<T> itemsCollection = items as IReadOnlyCollection<T> ?? new HashSet<T>(items);
            // Must loop in reverse because otherwise the foreach loop cannot handle elements being removed.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                T item = Items[i];
                // Membership uses the items collection's Contains, so a HashSet built here relies
                // on T's equality.
                if (itemsCollection.Contains(item))
                {
                    // RemoveItem raises one Remove event per match and detaches its listener.
                    RemoveItem(i);
                }
            }
        }

        /// <summary>
        /// Removes all items in matching the specified predicate.
        /// </summary>
        /// <param name="predicate">The predicate specifying which items should be removed.</param>
        public void RemoveWhere(Predicate<T> predicate)
        {
            // Only calls OnCollectionChanged once for each removal or if no items are found it does nothing.

            CheckReentrancy();

            // Each removal is done with RemoveItem to get events for each item.
            // Must loop in reverse because otherwise the foreach loop cannot handle elements being removed.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                T item = Items[i];
                if (predicate(item))
                {
                    // The predicate runs once per element, from the end toward the start.
                    RemoveItem(i);
                }
            }
        }

        protected virtual void InsertItemNoTrigger(int index, T item)
        {
            // Bypasses InsertItem, so no CollectionChanged is raised; the caller must fire one
            // itself.
            AddChangeListener(item);
            Items.Insert(index, item);
        }

        protected virtual void AddItemNoTrigger(T item)
        {
            AddChangeListener(item);
            Items.Add(item);
        }

        protected virtual void RemoveItemNoTrigger(int index)
        {
            var element = Items[index];
            RemoveChangeListener(element);
            // Removing directly from Items skips notifications and reentrancy checks.
            Items.RemoveAt(index);
        }
    }
}
