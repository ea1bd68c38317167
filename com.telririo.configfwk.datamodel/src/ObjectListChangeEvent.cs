using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// An <see cref="ObjectListChangeEvent"/> allows for changes to IList ScalaBase objects by using <see cref="ListChangeAction"/>
    /// events. 
    /// </summary>
    public class ObjectListChangeEvent : ObjectChangeEvent
    {
        /// <summary>
        /// Base class for a differential event on a list ScalaBase object.
        /// </summary>
        /// <param name="changedObj">the changed object</param>
        /// <param name="changeAction">the type of the changes</param>
        /// <param name="itemsChanged">an mapping between index - changed object</param>
        /// <param name="listType">type of the changed list</param>
        public ObjectListChangeEvent(ICoreData changedObj, ListChangeAction changeAction, Dictionary<int, object> itemsChanged, ListType listType)
            : base(changedObj)
        {
            // The action alone decides how IndexToChangedItem is read in ExecuteOn and Rollback:
            // positions to insert or remove, a full ordering, or key/value pairs for a hashed
            // list.
            Action = changeAction;

            // A null map becomes an empty one, so later code can enumerate IndexToChangedItem
            // without a null check and an event with no items applies as a no-op for most actions.
            if (itemsChanged == null)
            {
                IndexToChangedItem = new Dictionary<int, object>();
            }
            else
            {
                IndexToChangedItem = itemsChanged;
            }

            ListGenericType = listType;
        }

        /// <summary>
        /// the <see cref="ListChangeAction"/>
        /// </summary>
        public ListChangeAction Action { get; }

        /// <summary>
        /// Mapping between index - changed object
        /// </summary>
        public Dictionary<int, object> IndexToChangedItem { get; }

        /// <summary>
        /// the type of the changed list
        /// </summary>
        public ListType ListGenericType { get; }

        /// <summary>
        /// this method returns a list of changed items from the current Dictionary.
        /// </summary>
        public System.Collections.IList ChangedItems
        {
            get
            {
                // Always a new list, so callers may change the result without touching
                // IndexToChangedItem.
                List<object> changedItems = new System.Collections.Generic.List<object>();
                if (IndexToChangedItem != null && IndexToChangedItem.Count > 0)
                {
                    // Union drops duplicates, so two indexes holding the same item count once
                    // here; ToString, Equals and the relevance checks see that reduced count.
                    changedItems = IndexToChangedItem.Values.ToList().Union(changedItems).ToList();
                }
                return changedItems;
            }
        }


        /// <see cref="ObjectChangeEvent.IsRelevantForMap"/>
        /// <returns>
        /// true if there is a changed item that is directly relevant for map or when there is no item with a direct relevance for map
        /// but the list is relevant for remap, false otherwise or when the event itself is not relevant for remap or map
        /// </returns>
        public override bool IsRelevantForMap => base.IsRelevantForMap && HasRelevanceForMap();

        /// <see cref="ObjectChangeEvent.IsRelevantForRiss"/>
        /// <returns>
        /// true if there is a changed item that is directly relevant for riss or when there is no item with a direct relevance for riss
        /// but the list is relevant for remap, false otherwise or when the event itself is not relevant for remap or riss
        /// </returns>
        public override bool IsRelevantForRiss => base.IsRelevantForRiss && HasRelevanceForRiss();


        /// <summary>
        /// <see cref="ObjectChangeEvent.ExecuteOn"/>
        /// <remarks>
        /// If the argument object is null, an argument exception is thrown.
        /// If the argument object is a list, the change is applied to it. Idea is
        /// to allow a differential object in object lists. If the ScalaBase object is not a list
        /// an argument exception is thrown.
        /// </remarks>
        /// <param name="coreData">the object where the change to be executed</param>
        /// </summary>
        public override void ExecuteOn(ICoreData coreData)
        {
            if (coreData == null)
            {
                throw new System.ArgumentException("object for the change to be executed on should not be null");
            }

            System.Collections.IList objectList = coreData as System.Collections.IList;
            if (objectList == null)
            {
                throw new System.ArgumentException("object for the change to be executed is not an IList");
            }

            // Dictionary key order is the order items were added, not numeric order; every loop
            // below applies items in that order.
            var indexes = IndexToChangedItem.Keys;

            switch (Action)
            {
                case ListChangeAction.Add:
                    // no objects or simple objects shall be changeable using the Add action
                    // - objects shall be replaced or deleted
                    // - simple values shall be replaced
                    VerifyNotMoreThanOneItemIsChanged();

                    // there should only be one item to add but this is what tools are doing currently
                    foreach (var index in indexes)
                    {
                        // Add may only append: the single key must equal the current count, for
                        // example 4 for a list of 4 items.
                        VerifyIndexIsValid(objectList.Count, index);

                        // Add items at end (shall only be inserted at end of list)
                        objectList.Insert(index, IndexToChangedItem[index]);
                    }
                    break;

                case ListChangeAction.Insert:
                    VerifyNotMoreThanOneItemIsChanged();

                    // there should only be one item to insert but this is what tools are doing currently
                    foreach (var index in indexes)
                    {
                        // Insert does not check the index; an index past the end fails inside the
                        // list's own Insert.
                        objectList.Insert(index, IndexToChangedItem[index]);
                    }
                    break;

                case ListChangeAction.AddRange:
                    // no objects shall be changeable using the AddRange action
                    // - objects shall be replaced or deleted
                    // - simple values shall be replaced

                    var currentListCount = objectList.Count;
                    // The keys must be consecutive from the current end and in that order, for
                    // example 5, 6, 7 for a list of 5 items, because the expected index rises by
                    // one per item.
                    foreach (var item in IndexToChangedItem)
                    {
                        VerifyIndexIsValid(currentListCount++, item.Key);

                        objectList.Insert(item.Key, item.Value);
                    }
                    break;

                case ListChangeAction.InsertRange:
                    // We are using Insert here, because InsertRange is not part of IList interface.

                    foreach (var item in IndexToChangedItem)
                    {
                        // Keys are applied in map order, so a later key sees the list already
                        // shifted by the earlier inserts.
                        objectList.Insert(item.Key, item.Value);
                    }
                    break;

                case ListChangeAction.NewOrder:
                    // All items are in the list but they are in a different order
                    objectList.Clear();
                    // The map order is the new order; the key values themselves are ignored.
                    foreach (var index in indexes)
                    {
                        objectList.Add(IndexToChangedItem[index]);
                    }
                    break;

                case ListChangeAction.Clear:
                    // The removed items are not recorded here; Rollback can only restore what the
                    // map already holds.
                    objectList.Clear();
                    break;

                case ListChangeAction.Remove:
                case ListChangeAction.RemoveAt:
                    VerifyNotMoreThanOneItemIsChanged();

                    // there should only be one item to remove but this is what tools are doing currently
                    foreach (var index in indexes)
                    {
                        // Remove and RemoveAt both act by index; the stored value is not used to
                        // find the item.
                        objectList.RemoveAt(index);
                    }
                    break;

                case ListChangeAction.RemoveRange:
                    // in order to remove the last item first (preventing removal of the wrong item
                    // because the list got shorter), the indices need to be removed in descending
                    // order
                    foreach (var index in indexes.OrderByDescending(i => i))
                    {
                        // Example: removing 2 and 5 from seven items; taking 2 first would shift
                        // the old item 5 to index 4.
                        objectList.RemoveAt(index);
                    }
                    break;

                case ListChangeAction.UpdateHashEntry:
                    // for a single key the same action shall not occur again which is why IList.Insert() is not used

                    VerifyNotMoreThanOneItemIsChanged();

                    // there should only be one item to be updated/changed but this is what tools are doing currently
                    foreach (var index in indexes)
                    {
                        // For this action each map value must be a KeyValuePair of object and
                        // object, and the list must implement IGerHashedList, or the casts throw.
                        KeyValuePair<object, object> keyValuePair = (KeyValuePair<object, object>)IndexToChangedItem[index];

                        ((IGerHashedList)objectList).SetValue(keyValuePair.Key, keyValuePair.Value);
                    }
                    break;

                case ListChangeAction.NoAction:
                    break;

                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Applies to Add, Insert, Remove, RemoveAt and UpdateHashEntry, although the message
        /// mentions only adding.
        /// </summary>
        private void VerifyNotMoreThanOneItemIsChanged()
        {
            if (IndexToChangedItem.Count > 1)
            {
                throw new ArgumentException("Adding should not have more than one changed item");
            }
        }

        /// <summary>
        /// expectedIndex is the list count at that step, so only appending at the end passes.
        /// </summary>
        private static void VerifyIndexIsValid(int expectedIndex, int index)
        {
            if (expectedIndex != index)
            {
                throw new ArgumentException($"Adding can only be executed at the end of the list. Index mismatch: {index} but expected: {expectedIndex}");
            }
        }

        /// <see cref="ObjectChangeEvent.CreateCopyWithCopiesOfScalaObjects"/>
        public override ObjectChangeEvent CreateCopyWithCopiesOfScalaObjects()
        {
            // copy changed object value (if changed object is an instance of GerObjectBase. only GerObjectBase instances
            // are serialized. the other objects are part of predefined types in Telririo.Shared.Main which is always deployed with
            // the application)
            Dictionary<int, object> indexToChangedItemCopy = IndexToChangedItem.ToDictionary(
                changedItem => changedItem.Key,
                changedItem => !IsScalaInstance(changedItem.Value)
                    ? changedItem.Value
                    : CopyScalaModelInstance<GerCoreObject>((GerCoreObject)changedItem.Value));

            // ChangedObject is passed on as is; only the item values are copied.
            return new ObjectListChangeEvent(ChangedObject, Action, indexToChangedItemCopy, ListGenericType);
        }

        /// <summary>
        /// <see cref="ObjectChangeEvent.Rollback"/>
        /// </summary>
        public override void Rollback()
        {
            try
            {
                // Rollback acts on ChangedObject, not on the object ExecuteOn was given, so the
                // two must be the same list.
                var list = (System.Collections.IList)ChangedObject;

                switch (Action)
                {
                    case ListChangeAction.Add:
                        // Remove last item
                        list.RemoveAt(list.Count - 1);
                        break;

                    case ListChangeAction.Insert:
                        // Remove affected items from list
                        var lastIndex = -1;
                        foreach (var indexValue in IndexToChangedItem.Keys)
                        {
                            lastIndex = indexValue;
                        }

                        list.RemoveAt(lastIndex);
                        break;

                    case ListChangeAction.AddRange:
                        // Remove affected items from list
                        foreach (var item in IndexToChangedItem)
                        {
                            // This item has been inserted to the end of the list, so remove it by
                            // by deleting the item with the highest index.
                            list.RemoveAt(list.Count - 1);
                        }
                        break;

                    case ListChangeAction.InsertRange:
                        // Find lowest index
                        var lowestIndex = int.MaxValue;
                        foreach (var index in IndexToChangedItem.Keys)
                        {
                            if (index < lowestIndex)
                            {
                                lowestIndex = index;
                            }
                        }

                        // Remove all items starting from lowest index
                        foreach (var item in IndexToChangedItem)
                        {
                            // The items were inserted as a block starting at the lowest key, so
                            // each removal at that index pulls the next one down.
                            list.RemoveAt(lowestIndex);
                        }
                        break;

                    case ListChangeAction.NewOrder:
                        list.Clear();
                        // Re-adds the stored items in map order, which is the order ExecuteOn set;
                        // this needs the map to hold the earlier order to undo a reorder.
                        foreach (var index in IndexToChangedItem.Keys)
                        {
                            list.Add(IndexToChangedItem[index]);
                        }

                        break;

                    case ListChangeAction.Clear:
                        // Restores the items only if the event recorded them; with an empty map
                        // the list stays empty.
                        foreach (var index in IndexToChangedItem.Keys)
                        {
                            list.Add(IndexToChangedItem[index]);
                        }
                        break;

                    case ListChangeAction.RemoveAt:
                    case ListChangeAction.Remove:
                    case ListChangeAction.RemoveRange:
                        // Add removed items back
                        foreach (var index in IndexToChangedItem.Keys)
                        {
                            // Re-inserts in map order, so for several indexes the map should list
                            // them from lowest to highest for each one to land at its old place.
                            list.Insert(index, IndexToChangedItem[index]);
                        }

                        break;


                    case ListChangeAction.UpdateHashEntry:
                        // Writes the stored pair again, so the map has to hold the old value for
                        // this to undo the update.
                        foreach (var index in IndexToChangedItem.Keys)
                        {
                            KeyValuePair<object, object> keyValuePair = (KeyValuePair<object, object>)IndexToChangedItem[index];

                            ((IGerHashedList)list).SetValue(keyValuePair.Key, keyValuePair.Value);
                        }
                        break;

                    case ListChangeAction.NoAction:
                        break;

                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a wrong cast or an index out of range, comes out as an
                // ArgumentException that names this event.
                throw new ArgumentException($"error rolling back change: {this}", ex);
            }
        }


        private bool HasRelevanceForMap()
        {
            return HasRelevanceFor(HasRelevanceForMap);
        }

        private bool HasRelevanceForRiss()
        {
            return HasRelevanceFor(HasRelevanceForRiss);
        }

        private bool HasRelevanceFor(Func<System.Reflection.MemberInfo, bool> hasRelevanceFunc)
        {
            // Relevance is decided by each item's runtime type; with no changed items the result
            // is false.
            return ChangedItems.Cast<object>().Any(changedItem => hasRelevanceFunc(changedItem.GetType()));
        }

        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            return string.Format("{0} {1} item(s) for {2}", Enum.GetName(typeof(ListChangeAction), Action), ChangedItems.Count, ChangedObject);
        }

        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            ObjectListChangeEvent otherChange = obj as ObjectListChangeEvent;

            if (otherChange == null)
            {
                return false;
            }

            if (!Action.Equals(otherChange.Action))
            {
                return false;
            }

            // Identity is by InternalId, not by reference; the changed object of both events must
            // not be null.
            if (ChangedObject.InternalId != otherChange.ChangedObject.InternalId)
            {
                return false;
            }

            // If sorted by new order, list items does not contain any items
            if (Action != ListChangeAction.NewOrder)
            {
                // For NewOrder the items are not compared, so two reorders of the same list count
                // as equal whatever order they give.
                if (ChangedItems.Count != otherChange.ChangedItems.Count)
                {
                    return false;
                }

                // Compares sets with Contains in both directions; indexes and duplicates play no
                // part.
                foreach (var changedItem in ChangedItems)
                {
                    if (!otherChange.ChangedItems.Contains(changedItem))
                    {
                        return false;
                    }
                }

                foreach (var changedItem in otherChange.ChangedItems)
                {
                    if (!ChangedItems.Contains(changedItem))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <see cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            // XORing the distinct item hashes ignores their order, which fits with Equals
            // ignoring order; NewOrder items are left out as Equals does not compare them.
            int hashCode = Action.GetHashCode() ^ ChangedObject.GetHashCode();

            if (ChangedItems != null && Action != ListChangeAction.NewOrder)
            {
                foreach (var item in ChangedItems)
                {
                    hashCode ^= item.GetHashCode();
                }
            }

            return hashCode;
        }
    }
}
