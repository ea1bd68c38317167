/*
 * Wraps a notifying collection of Hbs2015 intersection defaults and turns both membership changes
 * and item property changes into one parameterless CollectionChanged event. The handlers are
 * attached in the constructor, so the wrapper stays subscribed to the passed collection.
 * UpdateItems merges by Id: unknown Ids are added, known ones are overwritten in place through
 * CopyInto, and items absent from the update remain. SingleOrDefault throws if two held items
 * share an Id.
 */
using System;
using System.Linq;
using Telririo.Framework.Collections.Specialized;

namespace com.telririo.datamodel.ger.logic.model
{
    internal class DefaultsHbs2015IntersectionCollection
    {
        private readonly NotifyingCollection<DefaultsHbs2015Intersection> _items;

        public NotifyingCollection<DefaultsHbs2015Intersection> Items
        {
            get { return _items; }
        }

        public event Action CollectionChanged;

        public DefaultsHbs2015IntersectionCollection(NotifyingCollection<DefaultsHbs2015Intersection> items)
        {
            _items = items;
            Items.CollectionChanged += (s, e) => { if (CollectionChanged != null) { CollectionChanged(); } };
            Items.ItemPropertyChanged += (s, e) => { if (CollectionChanged != null) { CollectionChanged(); } };
        }
        public DefaultsHbs2015IntersectionCollection()
            : this(new NotifyingCollection<DefaultsHbs2015Intersection>())
        {
        }

        public void UpdateItems(NotifyingCollection<DefaultsHbs2015Intersection> updatedItems)
        {
            // Iterates over a copied list rather than the passed collection itself.
            foreach (var updatedItem in updatedItems.ToList())
            {
                var oldItem = _items.SingleOrDefault(i => i.Id == updatedItem.Id);
                if (oldItem == null)
                {
                    _items.Add(updatedItem);
                }
                else
                {
                    updatedItem.CopyInto(oldItem, updatedItem.Id);
                }
            }
        }
    }
}
