using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Telririo.Framework.Collections.Specialized
{
    /// <summary>
    /// Represents an extended version of ObservableCollection which also reports property changes of its elements.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    [Serializable]
    public class NotifyingCollection<T> : NotifyingCollectionBase<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyingCollection{T}"/> class that is empty.
        /// </summary>
        public NotifyingCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyingCollection{T}"/> class that contains
        /// elements copied from the specified collection.
        /// </summary>
        /// <param name="collection">
        /// The collection from which the elements are copied.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="collection"/> cannot be null.
        /// </exception>
        public NotifyingCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Unsubscribing before subscribing keeps one handler per item even if it is added twice or
        /// re-added.
        /// </summary>
        protected override void AddChangeListener(T item)
        {
            var propertyChanged = item as INotifyPropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged.PropertyChanged -= OnItemPropertyChanged;
                propertyChanged.PropertyChanged += OnItemPropertyChanged;
            }
        }

        protected override void RemoveChangeListener(T item)
        {
            var propertyChanged = item as INotifyPropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // The sender is the item raising the event; it is cast to T.
            TriggerPropertyChanged((T)sender, eventArgs);
        }
    }
}
