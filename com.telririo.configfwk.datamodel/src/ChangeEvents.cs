using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Merges the change events for a certain configuration object.
    /// </summary>
    internal class ChangeEvents
    {
        /// <summary>
        /// Source list and both flag arrays in the store share one index space; every index passed
        /// to the store refers to a position in this list.
        /// </summary>
        private readonly List<ObjectChangeEvent> _changeEventsSource;
        private readonly ChangeEventStore _changeEventStore;

        /// <summary>
        /// If the property has been changed for more than one time, keep just one <see cref="ObjectPropertyChangeEvent"/> for this property.
        /// The change-event consolidates all net changes.
        /// </summary>
        public static List<ObjectChangeEvent> Merge(IEnumerable<ObjectChangeEvent> events)
        {
            var elements = new ChangeEvents(events);

            return elements.Merge();
        }

        private ChangeEvents(IEnumerable<ObjectChangeEvent> changeEvents)
        {
            // Only events on objects cached in the workspace take part in merging; all others are
            // dropped before any index is assigned.
            this._changeEventsSource = changeEvents.Where(ce => ce.ChangedObject.IsCachedInWorkspace).ToList();
            this._changeEventStore = new ChangeEventStore(this._changeEventsSource.Count);
        }

        private List<ObjectChangeEvent> Merge()
        {
            for (var indexInSource = 0; indexInSource < this._changeEventsSource.Count; indexInSource++)
            {
                var changeEvent = this._changeEventsSource[indexInSource];
                
                // Clears the redundancy flag for this index before processing, so each event
                // starts as kept and only later steps can mark it for removal.
                this._changeEventStore.Keep(indexInSource);
                
                // Property events are processed before list events for the same index; an event is
                // only ever one kind, so at most one of the two calls acts.
                this.ProcessPropertyChangeEvent(changeEvent, indexInSource);
                
                this.ProcessListChangeEvent(changeEvent, indexInSource);
            }

            return this.GetRemainingChangeEvents();
        }

        /// <summary>
        /// When here is more than one changeEvent for a certain property of a certain object, we keep only one changeEvent for this property.
        /// The kept changeEvent has the real oldValue and the newValue of the last changeEvent.
        /// For example for a ITrafficlight.Number property: 
        /// if there is a ITrafficlight5.Number = 1 set, and later ITrafficlight5.Number = 2, we only keep ITrafficlight5.Number = 2.
        /// Earlier or later changeEvents for the same ITrafficlight5.Number = 2 property will not affect the same ITrafficlight5.Number = 2 propertyChangeEvent.
        /// Also the opposite has to be correct: earlier or later changeEvents for the same ITrafficlight4.Number will not affect the same ITrafficlight5.Number = 2 propertyChangeEvent.
        /// </summary>
        private void ProcessPropertyChangeEvent(ObjectChangeEvent changeEvent, int indexOfEvent)
        {
            if (changeEvent is ObjectPropertyChangeEvent changeEventProp)
            {
                var changedObjId = changeEventProp.ChangedObject.InternalId;

                // The index is memorized even for no-op changes, so a later list removal of this
                // object still finds and drops it.
                this._changeEventStore.Memorize(changedObjId, indexOfEvent);

                if (IsFakeChange(changeEventProp))
                {
                    this._changeEventStore.Ignore(indexOfEvent);
                }
                else
                {
                    // The first change of a property stays in the result and absorbs the new
                    // values of later changes; the later events are flagged as redundant.
                    this._changeEventStore.MergePropertyChanges(changeEventProp, indexOfEvent);

                    // Objects of type GerConfigElement are never checked for metadata-only
                    // changes, so their metadata events always stay.
                    if (changeEventProp.ChangedObject is GerConfigElement == false)
                    {
                        // Re-evaluated after every property change of the object, so a data change
                        // arriving later overrides an earlier decision to keep metadata events.
                        this.FlagMetadataOnlyChangesToRemove(changedObjId);
                    }
                }
            }
        }

        private void ProcessListChangeEvent(ObjectChangeEvent changeEvent, int indexOfEvent)
        {
            if (changeEvent is ObjectListChangeEvent objectListChangeEvent)
            {
                // A removal also cancels what was recorded earlier for the removed items, so
                // add-then-remove within one batch can vanish completely.
                if (this._changeEventStore.IsListRemoveAction(objectListChangeEvent))
                {
                    this.IgnorePreviousChanges(objectListChangeEvent, indexOfEvent);
                }

                // Items are memorized after the removal handling, so a remove event does not
                // cancel itself.
                foreach (var changedItem in objectListChangeEvent.ChangedItems.OfType<ICoreData>())
                {
                    this._changeEventStore.Memorize(changedItem.InternalId, indexOfEvent);
                }
            }
        }

        private List<ObjectChangeEvent> GetRemainingChangeEvents()
        {
            // The no-op check is repeated here because an earlier event may have had its new value
            // overwritten back to its old value, e.g. 1 to 2 then 2 to 1 leaves the kept event as
            // 1 to 1.
            return this._changeEventsSource.Where((t, i) =>
                                                      this._changeEventStore.IsMarkedToKeep(i) &&
                                                      IsFakeChange(t) == false).ToList();
        }

        private static bool IsFakeChange(ObjectChangeEvent changeEvent)
        {
            if (changeEvent is ObjectPropertyChangeEvent changeEventProp && IsFakeChange(changeEventProp))
            {
                return true;
            }

            // A Clear with no items means the list was already empty, so it changes nothing.
            if (changeEvent is ObjectListChangeEvent changeEventList && changeEventList.Action == ListChangeAction.Clear && changeEventList.ChangedItems.Count == 0)
            {
                return true;
            }

            return false;
        }

        private static bool IsFakeChange(ObjectPropertyChangeEvent propChangeEvent)
        {
            if (propChangeEvent.OldValue == null && propChangeEvent.NewValue == null)
            {
                return true;
            }

            if (propChangeEvent.OldValue == null && propChangeEvent.NewValue != null)
            {
                return false;
            }

            if (propChangeEvent.OldValue != null && propChangeEvent.NewValue == null)
            {
                return false;
            }

            // OldValue is known non-null here; equality uses the old value's Equals override, so
            // reference types without one compare by identity.
            if (propChangeEvent.OldValue != null && propChangeEvent.OldValue.Equals(propChangeEvent.NewValue))
            {
                return true;
            }

            return false;
        }

        private void FlagMetadataOnlyChangesToRemove(long changedObjId)
        {
            // The flag is true when the object changed only metadata properties (ChangeDate,
            // CreationDate, LastUserWhoChanged). In that case all its property events are flagged
            // for removal; once any data property has changed, they are all kept.
            var containsDataChanges = this._changeEventStore.IsMetadataPropertiesOnlyChange(changedObjId);
            // List events memorized under the same id are filtered out, so only property events
            // get the metadata flag.
            var indexesOfPropChangedEvents = this._changeEventStore.GetEventIndexes(changedObjId).Where(index => this._changeEventsSource[index] is ObjectPropertyChangeEvent);
            foreach (var propChangeIndex in indexesOfPropChangedEvents)
            {
                if (containsDataChanges)
                {
                    _changeEventStore.IgnoreMetadataChange(propChangeIndex);
                }
                else
                {
                    _changeEventStore.KeepMetadataChange(propChangeIndex);
                }
            }
        }

        private void IgnorePreviousChanges(ObjectListChangeEvent listChangeEvent, int indexOfEvent)
        {
            foreach (var removedObj in listChangeEvent.ChangedItems.OfType<ICoreData>())
            {
                // Copied to a list because Unmemorize below edits the same stored list while it is
                // being enumerated.
                var indexes = this._changeEventStore.GetEventIndexes(removedObj.InternalId).ToList();
                // One removal cancels only one earlier add of the item.
                var addCancelled = false;
                foreach (var index in indexes)
                {
                    // Earlier list events other than removals and further adds lose just this item;
                    // earlier property events of the removed object are dropped entirely.
                    if (this._changeEventsSource[index] is ObjectListChangeEvent previousListChangeEvent)
                    {
                        if (this._changeEventStore.IsListRemoveAction(previousListChangeEvent)
                            || (addCancelled && this._changeEventStore.IsListAddAction(previousListChangeEvent)))
                        {
                            continue;
                        }

                        RemoveItemFromListChangeEvent(index, removedObj);
                        this._changeEventStore.Unmemorize(removedObj.InternalId, index);

                        // If the earlier event added the item, the add and this removal cancel, so
                        // the item is also taken out of the current remove event.
                        if (this._changeEventStore.IsListAddAction(previousListChangeEvent))
                        {
                            RemoveItemFromListChangeEvent(indexOfEvent, removedObj);
                            addCancelled = true;
                        }
                    }
                    else
                    {
                        this._changeEventStore.Ignore(index);
                    }
                }
            }
        }

        private void RemoveItemFromListChangeEvent(int indexOfListChangeEvent, ICoreData itemToRemove)
        {
            var listChangeEvent = (ObjectListChangeEvent)this._changeEventsSource[indexOfListChangeEvent];

            // Single throws if the item is absent or present more than once in the event's items.
            var hashKeyOfItemToRemove = listChangeEvent.IndexToChangedItem.Single(pair => pair.Value.Equals(itemToRemove)).Key;
            listChangeEvent.IndexToChangedItem.Remove(hashKeyOfItemToRemove);

            // A list event left with no items would be empty and is dropped.
            if (listChangeEvent.ChangedItems.Count == 0)
            {
                this._changeEventStore.Ignore(indexOfListChangeEvent);
            }
        }

        /// <summary>
        /// Stores references for each change event store for each object,
        /// so that it is easy to estimate, if changeEvents can be removed.
        /// </summary>
        private class ChangeEventStore
        {
            /// <summary>
            /// Stores the index for each changeEvent for each object's internal ID,
            /// so that it is easy to estimate, if changeEvents can be removed.
            /// </summary>
            private readonly Telririo.Shared.FastData.FastSortedDictionary<long, List<int>> _changedObjIndex = new Telririo.Shared.FastData.FastSortedDictionary<long, List<int>>();

            /// <summary>
            /// Stores the property change events of each object by property name. This is needed for removing metadata-change-event after all new or changed elements
            /// are merged for other properties. The arg string is the propertyname.
            /// </summary>
            private readonly Telririo.Shared.FastData.FastSortedDictionary<long, Telririo.Shared.FastData.FastSortedDictionary<string, ObjectPropertyChangeEvent>> _changedPropIndex = new Telririo.Shared.FastData.FastSortedDictionary<long, Telririo.Shared.FastData.FastSortedDictionary<string, ObjectPropertyChangeEvent>>();

            /// <summary>
            /// Contains the index of the changeEvent to decide this event will be deleted.
            /// The index is the same as of ChangeEvents._changeEventsSource.
            /// </summary>
            private readonly bool[] _removeRedundantEvent;

            /// <summary>
            /// Contains the index of the changeEvent to decide this event will be deleted.
            /// The index is the same as of ChangeEvents._changeEventsSource.
            /// </summary>
            private readonly bool[] _removeMetadataEvent;

            /// <summary>
            /// Property names treated as metadata; an object whose changes touch only these is not
            /// reported.
            /// </summary>
            private static readonly List<string> NON_DATA_PROPERTY_NAMES = new List<string>
                                                                               {
                                                                                   "ChangeDate",
                                                                                   "CreationDate",
                                                                                   "LastUserWhoChanged"
                                                                               };

            private static readonly List<ListChangeAction> LIST_EVENT_REMOVE_ACTIONS =
                new List<ListChangeAction>()
                    {
                        ListChangeAction.Clear,
                        ListChangeAction.Remove,
                        ListChangeAction.RemoveAt,
                        ListChangeAction.RemoveRange
                    };

            private static readonly List<ListChangeAction> LIST_EVENT_ADD_ACTIONS =
                new List<ListChangeAction>()
                    {
                        ListChangeAction.Add,
                        ListChangeAction.AddRange,
                        ListChangeAction.Insert,
                        ListChangeAction.InsertRange
                    };

            /// <summary>
            /// Count must equal the filtered source count; both arrays start all false, meaning
            /// every event is kept.
            /// </summary>
            public ChangeEventStore(int count)
            {
                this._removeRedundantEvent = new bool[count];
                this._removeMetadataEvent = new bool[count];
            }

            public void Keep(int indexOfEvent)
            {
                this._removeRedundantEvent[indexOfEvent] = false;
            }

            public void Ignore(int indexOfEvent)
            {
                this._removeRedundantEvent[indexOfEvent] = true;
            }

            public bool IsMarkedToKeep(int indexOfEvent)
            {
                // An event survives only if it is neither redundant nor a metadata-only change.
                return (this._removeRedundantEvent[indexOfEvent] == false) && this._removeMetadataEvent[indexOfEvent] == false;
            }

            public void Memorize(long changedObjId, int indexOfChangedItem)
            {
                if (this._changedObjIndex.ContainsKey(changedObjId) == false)
                {
                    this._changedObjIndex.Add(changedObjId, new List<int>());
                }

                this._changedObjIndex[changedObjId].Add(indexOfChangedItem);
            }

            public void MergePropertyChanges(ObjectPropertyChangeEvent propChangeEvent, int indexOfEvent)
            {
                var changedObjId = propChangeEvent.ChangedObject.InternalId;

                // The first property change of an object creates its per-property table; later
                // ones look up that table by property name.
                if (IsNewPropertyChange(changedObjId))
                {
                    StorePropertyChangeEvent(propChangeEvent);
                }
                else
                {
                    this.UpdatePropertyChangeEvent(propChangeEvent, indexOfEvent);
                }
            }

            private void StorePropertyChangeEvent(ObjectPropertyChangeEvent propChangeEvent)
            {
                var innerDict = new Telririo.Shared.FastData.FastSortedDictionary<string, ObjectPropertyChangeEvent>();
                innerDict.Add(propChangeEvent.PropertyName, propChangeEvent);
                this._changedPropIndex.Add(propChangeEvent.ChangedObject.InternalId, innerDict);
            }

            private void UpdatePropertyChangeEvent(ObjectPropertyChangeEvent propChangeEvent, int indexOfEvent)
            {
                var propName = propChangeEvent.PropertyName;
                var changedPropsInObj = this._changedPropIndex[propChangeEvent.ChangedObject.InternalId];

                if (changedPropsInObj.ContainsKey(propName))
                {
                    // The first event of this property keeps its old value and takes the new value
                    // of the current one, and the current event is dropped.
                    changedPropsInObj[propName].OverwriteNewValue(propChangeEvent.NewValue);
                    this._removeRedundantEvent[indexOfEvent] = true;
                }
                else
                {
                    changedPropsInObj[propName] = propChangeEvent;
                }
            }

            private bool IsNewPropertyChange(long changedObjId)
            {
                return this._changedPropIndex.ContainsKey(changedObjId) == false;
            }

            private bool IsOnlyMetadataChanged(IEnumerable<string> propertyNames)
            {
                // True also for an empty set of names.
                return propertyNames.Except(NON_DATA_PROPERTY_NAMES).Any() == false;
            }

            public bool IsListRemoveAction(ObjectListChangeEvent listChangeEvent)
            {
                return LIST_EVENT_REMOVE_ACTIONS.Contains(listChangeEvent.Action);
            }

            public bool IsListAddAction(ObjectListChangeEvent listChangeEvent)
            {
                return listChangeEvent != null && LIST_EVENT_ADD_ACTIONS.Contains(listChangeEvent.Action);
            }

            public bool IsMetadataPropertiesOnlyChange(long changedObjId)
            {
                // Throws if no property change was stored for this id; callers only reach this
                // after MergePropertyChanges has stored one.
                var propertiesOfObj = this._changedPropIndex[changedObjId];

                return this.IsOnlyMetadataChanged(propertiesOfObj.Keys);
            }

            public List<int> GetEventIndexes(long changedObjId)
            {
                // Returns the live stored list when one exists, so callers that edit the store
                // while iterating need a copy.
                return this._changedObjIndex.ContainsKey(changedObjId) ? this._changedObjIndex[changedObjId] : new List<int>();
            }

            public void IgnoreMetadataChange(int propertyChangeIndex)
            {
                this._removeMetadataEvent[propertyChangeIndex] = true;
            }

            public void KeepMetadataChange(int propertyChangeIndex)
            {
                this._removeMetadataEvent[propertyChangeIndex] = false;
            }

            public void Unmemorize(long changedObjId, int indexOfEvent)
            {
                // Removes only the first matching index.
                this._changedObjIndex[changedObjId].Remove(indexOfEvent);
            }
        }
    }
}
