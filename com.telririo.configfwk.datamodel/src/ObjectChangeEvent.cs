/*
 * Records property and list changes on model objects, keeps each affected object's DirectParent
 * and Transition in step with the change, and hands the change as an event object to process-wide
 * static subscribers. SetObjectChange and SetListObjectChange first update DirectParent and
 * Transition on the values or items involved. Only then, and only when at least one static event
 * has a handler, do they build an ObjectPropertyChangeEvent or ObjectListChangeEvent and dispatch
 * it. The abstract ObjectChangeEvent holds the changed object and answers relevance questions from
 * attributes found on that object's type and its ancestors' types.
 * CorrectCoreDataDirectParentAndTransition rebuilds the same parent and Transition data
 * recursively for a whole subtree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Linq.Expressions;
using Telririo.Shared.FastData;
using System.Collections;
using com.telririo.configfwk.datamodel;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Base for every change event; subclasses supply replay through ExecuteOn, deep copying and
    /// Rollback, while this class holds the changed object, the map/remap origin flags and
    /// attribute-based relevance checks.
    /// </summary>
    public abstract class ObjectChangeEvent : EventArgs
    {
        /// <summary>
        /// Rejecting null here keeps ChangedObject non-null, which GetHashCode and the ancestor
        /// walk depend on, since both dereference it.
        /// </summary>
        protected ObjectChangeEvent(ICoreData changedObj)
        {
            if (changedObj == null)
            {
                // ArgumentException is thrown rather than ArgumentNullException, so a handler
                // catching only ArgumentNullException will not catch this.
                throw new ArgumentException("the changed object cannot be null");
            }

            this.ChangedObject = changedObj;
        }

        /// <summary>
        /// Signals, that the change is caused by map to indicate that synchronizations are unnecessary.
        /// </summary>
        public bool IsCausedByMap { get; set; }
        /// <summary>
        /// Signals, that the change is caused by remap to indicate that synchronizations are unnecessary.
        /// </summary>
        public bool IsCausedByRemap { get; set; }

        /// <summary>
        /// Stays null until StackTrace is first read; protected, so subclasses can read or preset
        /// it.
        /// </summary>
        protected StackTrace _stackTrace;
        /// <summary>
        /// The trace is captured on first read, not at construction, so its frames show the thread
        /// that reads the property at that moment, not necessarily the code that made the change.
        /// </summary>
        public StackTrace StackTrace
        {
            get
            {
                if (_stackTrace == null)
                {
                    // Passing true requests file names and line numbers where symbols are
                    // available, which makes the capture costlier; it runs only on demand.
                    _stackTrace = new StackTrace(true);
                }
                return _stackTrace;
            }
        }

        /// <summary>
        /// Command pattern - the change event knows how to execute itself on a ICoreData object of the corresponding model.
        /// Important: This method must not generate any further ICoreData-change-event.
        /// </summary>
        /// <param name="coreData">The coreData to execute the command on. Usually the same coreData-object as this.ChangedObject, but can differ in some cases</param>
        public abstract void ExecuteOn(ICoreData coreData);

        /// <summary>
        /// Deep copies all changed objects in this instance.
        /// </summary>
        public abstract ObjectChangeEvent CreateCopyWithCopiesOfScalaObjects();

        public abstract void Rollback();

        /// <summary>
        /// Set only by the constructor and never null afterwards.
        /// </summary>
        public ICoreData ChangedObject { get; }

        /// <summary>
        /// True unless the type of the changed object, or the type of any ancestor reached through
        /// DirectParent, carries NotRelevantForMap; virtual, so subclasses can override it.
        /// </summary>
        public virtual bool IsRelevantForMap
        {
            get
            {
                return !this.ChangedObjectOrParentHasCustomAttribute(typeof(NotRelevantForMap));
            }
        }

        /// <summary>
        /// Same ancestor walk as IsRelevantForMap, checking NotRelevantForRemap.
        /// </summary>
        public virtual bool IsRelevantForRemap
        {
            get
            {
                return !this.ChangedObjectOrParentHasCustomAttribute(typeof(NotRelevantForRemap));
            }
        }

        /// <summary>
        /// Same ancestor walk as IsRelevantForMap, checking NotRelevantForRiss.
        /// </summary>
        public virtual bool IsRelevantForRiss
        {
            get
            {
                return !this.ChangedObjectOrParentHasCustomAttribute(typeof(NotRelevantForRiss));
            }
        }

        /// <summary>
        /// Member-level counterparts of the relevance properties: each returns true when the given
        /// member lacks the matching attribute.
        /// </summary>
        protected static bool HasRelevanceForRemap(MemberInfo memberInfo)
        {
            return !HasCustomAttribute(memberInfo, typeof(NotRelevantForRemap));
        }

        protected static bool HasRelevanceForMap(MemberInfo memberInfo)
        {
            return !HasCustomAttribute(memberInfo, typeof(NotRelevantForMap));
        }

        protected static bool HasRelevanceForRiss(MemberInfo memberInfo)
        {
            return !HasCustomAttribute(memberInfo, typeof(NotRelevantForRiss));
        }

        /// <summary>
        /// Passes inherit true, so an attribute declared on a base class of a checked type also
        /// counts.
        /// </summary>
        protected static bool HasCustomAttribute(MemberInfo memberInfo, Type customAttributeType)
        {
            return memberInfo.GetCustomAttributes(customAttributeType, true).Any();
        }

        /// <summary>
        /// True only for GerCoreObject instances, the only kind CopyScalaModelInstance accepts.
        /// </summary>
        protected static bool IsScalaInstance(object instance)
        {
            return (instance is GerCoreObject);
        }

        /// <summary>
        /// Casts the result of deepCopy back to T, so an InvalidCastException follows if deepCopy
        /// returns an unrelated type; a null argument fails on the call.
        /// </summary>
        protected static T CopyScalaModelInstance<T>(T newValue)
            where T : GerCoreObject
        {
            return (T)newValue.deepCopy();
        }

        /// <summary>
        /// Walks from ChangedObject up through DirectParent until it reaches null; for an element
        /// inside a list inside a root object, three types are checked, and the first hit returns
        /// true.
        /// </summary>
        private bool ChangedObjectOrParentHasCustomAttribute(Type customAttributeType)
        {
            for (var objToCheck = ChangedObject; objToCheck != null; objToCheck = objToCheck.DirectParent)
            {
                if (HasCustomAttribute(objToCheck.GetType(), customAttributeType))
                {
                    return true;
                }
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            // Two distinct events never compare equal; an event is equal only to itself, so each
            // event stays distinct in comparisons.
            return ReferenceEquals(this, obj);
        }

        /// <summary>
        /// Hashes by ChangedObject, so events on the same object share a hash; this stays
        /// consistent with Equals because equal events are the same instance.
        /// </summary>
        public override int GetHashCode()
        {
            return ChangedObject.GetHashCode();
        }
    }

    /// <summary>
    /// The events are static, so subscribers are shared across the whole process and stay attached
    /// until they unsubscribe.
    /// </summary>
    public static class ObjectChangeHandler
    {
        /// <summary>
        /// AllChanges receives every event except property changes that IsRealChange rejects; the
        /// sender argument is always null.
        /// </summary>
        public delegate void AllCoreDataChanges(object sender, ObjectChangeEvent ocEvent);
        public static event AllCoreDataChanges AllChanges;

        /// <summary>
        /// WorkspaceRelevantChanges receives only events whose changed object is cached in the
        /// workspace, no-op property changes included.
        /// </summary>
        public delegate void WorkspaceCoreDataChanges(object sender, ObjectChangeEvent ocEvent);
        public static event WorkspaceCoreDataChanges WorkspaceRelevantChanges;

        /// <summary>
        /// A null object or property name returns before anything is touched. Otherwise hierarchy
        /// metadata is updated before the listener check, so DirectParent and Transition stay
        /// correct even when nobody subscribes.
        /// </summary>
        public static void SetObjectChange(ICoreData changedObj, string propertyName, Object oldValue, Object newValue)
        {
            if (changedObj == null)
            {
                return;
            }
            if (propertyName == null)
            {
                return;
            }

            UpdateHierarchyMetadata(changedObj, propertyName, oldValue, newValue);

            if (HasListener)
            {
                // The event object is built only when some handler exists; SendEvent may still
                // deliver it to neither event.
                SendEvent(new ObjectPropertyChangeEvent(changedObj, propertyName, oldValue, newValue));
            }
        }

        /// <summary>
        /// itemsChanged maps each list position to its item, or for UpdateHashEntry to a key/value
        /// pair; as with property changes, metadata is updated before any event is built.
        /// </summary>
        public static void SetListObjectChange(ICoreData changedObj, ListChangeAction action, Dictionary<int, object> itemsChanged, ListType listType)
        {
            if (changedObj == null)
            {
                return;
            }
            UpdateHierarchyMetadata(changedObj, action, itemsChanged);

            if (HasListener)
            {
                SendEvent(new ObjectListChangeEvent(changedObj, action, itemsChanged, listType));
            }
        }

        public static void SetWorkspaceAction(Object sender, string action)
        {
        }

        public static void SetPersistenceAction(Object sender, string action)
        {
        }

        /// <summary>
        /// Depth-first rebuild of DirectParent and Transition for every model object under
        /// coreData; null does nothing. The shapes are tested in order GerCoreObject, hashed list,
        /// plain IList, so an object matching more than one is handled only by the first branch
        /// that matches.
        /// </summary>
        public static void CorrectCoreDataDirectParentAndTransition(ICoreData coreData)
        {
            if (coreData != null)
            {
                var newParentAsGerObject = coreData as GerCoreObject;
                var newParentAsGerHashedList = coreData as IGerHashedList;
                var newParentAsDotNetList = coreData as IList;

                if (newParentAsGerObject != null)
                {
                    // Uses cached property metadata; the filter keeps writable, serialized
                    // properties that can hold model objects, hashed lists, lists or references.
                    var propertyInfos = PropertyInfoCache.GetProperties(newParentAsGerObject.GetType());
                    foreach (var propertyInfo in propertyInfos)
                    {
                        var property = propertyInfo.PropertyInfo;

                        if (!propertyInfo.IsNonSerializable && !propertyInfo.IsReadOnly && !propertyInfo.IsArrayOfPrimitiveType
                            && !propertyInfo.IsArrayOfString && !propertyInfo.IsXmlIgnored
                            && (propertyInfo.IsGerCoreObject || propertyInfo.IsGerHashedList || propertyInfo.IsListType || propertyInfo.IsReference))
                        {
                            var type = property.PropertyType;
                            var value = property.GetValue(newParentAsGerObject, null);

                            // Only properties whose declared type implements an interface named
                            // ICoreData are followed; the value's runtime type is not consulted
                            // for this test.
                            if (value != null && type.GetInterface("ICoreData") != null)
                            {
                                SetDirectParent(value as ICoreData, coreData);
                                SetTransitionForProperties(value as ICoreData, coreData, property);
                                CorrectCoreDataDirectParentAndTransition(value as ICoreData);
                            }
                        }
                    }
                }
                else if (newParentAsGerHashedList != null)
                {
                    // Both the key and the value of an entry may be model objects; each gets this
                    // list as parent, a transition keyed by the entry key, and then its own
                    // subtree is rebuilt.
                    foreach (var key in newParentAsGerHashedList.Keys)
                    {
                        var iCoreDatakey = key as ICoreData;
                        if (iCoreDatakey != null)
                        {
                            SetDirectParent(iCoreDatakey, coreData);
                            SetTransitionForHashEntry(iCoreDatakey, coreData, key);
                            CorrectCoreDataDirectParentAndTransition(iCoreDatakey);
                        }

                        var iCoreDataValue = newParentAsGerHashedList.GetValue(key) as ICoreData;

                        if (iCoreDataValue != null)
                        {
                            SetDirectParent(iCoreDataValue, coreData);
                            SetTransitionForHashEntry(iCoreDataValue, coreData, key);
                            CorrectCoreDataDirectParentAndTransition(iCoreDataValue);
                        }
                    }
                }
                else if (newParentAsDotNetList != null)
                {
                    // The position i becomes the item's list transition index; items that are not
                    // ICoreData are skipped but still occupy their positions.
                    for (int i = 0; i < newParentAsDotNetList.Count; i++)
                    {
                        var item = newParentAsDotNetList[i];

                        if (item is ICoreData)
                        {
                            SetDirectParent(item as ICoreData, coreData);
                            SetTransitionForLists(item as ICoreData, coreData, i);
                            CorrectCoreDataDirectParentAndTransition(item as ICoreData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when either event has at least one handler.
        /// </summary>
        private static bool HasListener => WorkspaceRelevantChanges != null ||
                                           AllChanges != null;

        /// <summary>
        /// The two events are checked independently, so one change may reach both, either or
        /// neither; workspace handlers run first.
        /// </summary>
        private static void SendEvent(ObjectChangeEvent oce)
        {
            if (WorkspaceRelevantChanges != null && IsWorkspaceRelevant(oce))
            {
                WorkspaceRelevantChanges(null, oce);
            }

            if (AllChanges != null && IsRealChange(oce))
            {
                AllChanges(null, oce);
            }
        }

        /// <summary>
        /// Only property events can be rejected; list events always count, even an empty Clear.
        /// Examples: old 5 and new 5 gives false, null and null gives false, null and 5 gives true,
        /// and 5 and null gives true because 5.Equals(null) is false.
        /// </summary>
        private static bool IsRealChange(ObjectChangeEvent oce)
        {
            var isRealChange = true;
            var ope = oce as ObjectPropertyChangeEvent;
            if (ope != null)
            {
                if (ope.OldValue != null)
                {
                    if (ope.OldValue.Equals(ope.NewValue))
                    {
                        isRealChange = false;
                    }
                }
                else
                {
                    if (ope.NewValue == null)
                    {
                        isRealChange = false;
                    }
                }
            }

            return isRealChange;
        }

        private static bool IsWorkspaceRelevant(ObjectChangeEvent oce)
        {
            return oce.ChangedObject.IsCachedInWorkspace;
        }

        /// <summary>
        /// The old value is detached, with its parent set to null, and the new one is attached;
        /// values that are neither ICoreData nor hashed-list entries are ignored by
        /// SetDirectParent.
        /// </summary>
        private static void UpdateHierarchyMetadata(ICoreData changedObj, string propertyName, object oldValue, object newValue)
        {
            SetDirectParent(oldValue, null);
            SetDirectParent(newValue, changedObj);

            // Matched by the literal name "Nr", so a change of that property recomputes the
            // element's own transition instead of a child's.
            if (propertyName == "Nr")
            {  // The Number (Index) of a config element has changed. The hierarchy of parents (and its children) must be corrected:
                // Runs only for a GerConfigObject whose parent is a list; -1 tells
                // SetTransitionForLists to find the element's position with IndexOf.
                if (changedObj.DirectParent is IList && changedObj is GerConfigObject)
                {
                    SetTransitionForLists(changedObj, changedObj.DirectParent, -1);
                }
            }
            else
            {
                // The name is resolved by reflection on the runtime type of changedObj.
                SetTransitionForProperties(newValue, changedObj, propertyName);
            }
        }

        /// <summary>
        /// For adds, only the new items get transitions at their keyed positions. Inserts and
        /// removals also renumber every remaining item, because later items shift: inserting x at 1
        /// into [a, b] gives [a, x, b], and b is corrected from 1 to 2. NewOrder only renumbers,
        /// NoAction does nothing, and any other action returns without changes.
        /// </summary>
        private static void UpdateHierarchyMetadata(ICoreData changedObj, ListChangeAction action, Dictionary<int, object> itemsChanged)
        {
            switch (action)
            {
                case ListChangeAction.Add:
                case ListChangeAction.AddRange:
                    foreach (int index in itemsChanged.Keys)
                    {
                        var item = itemsChanged[index];
                        SetDirectParent(item, changedObj);
                        SetTransitionForLists(item, changedObj, index);
                    }
                    break;
                case ListChangeAction.Insert:
                case ListChangeAction.InsertRange:
                    {
                        foreach (int index in itemsChanged.Keys)
                        {
                            var item = itemsChanged[index];
                            SetDirectParent(item, changedObj);
                            SetTransitionForLists(item, changedObj, index);
                        }

                        var parentList = changedObj as IList;

                        for (int i = 0; i < parentList.Count; i++)
                        {
                            CorrectIndexInTransition(parentList[i], i);
                        }
                    }
                    break;
                case ListChangeAction.RemoveAt:
                case ListChangeAction.Remove:
                case ListChangeAction.RemoveRange:
                case ListChangeAction.Clear:
                    // Removed items lose their parent and their whole transition before the
                    // survivors are renumbered.
                    foreach (int index in itemsChanged.Keys)
                    {
                        var item = itemsChanged[index];
                        SetDirectParent(item, null);
                        ResetTransition(item);
                    }

                    if (changedObj is IList)
                    {
                        var parentList = changedObj as IList;

                        for (int i = 0; i < parentList.Count; i++)
                        {
                            CorrectIndexInTransition(parentList[i], i);
                        }
                    }

                    break;
                case ListChangeAction.NewOrder:
                    if (changedObj is IList)
                    {
                        var parentList = changedObj as IList;

                        for (int i = 0; i < parentList.Count; i++)
                        {
                            CorrectIndexInTransition(parentList[i], i);
                        }
                    }

                    break;
                case ListChangeAction.UpdateHashEntry:
                    // GerHashedList.SetValue reports the key and the new value as a pair, the
                    // form that ObjectListChangeEvent replays.
                    foreach (int index in itemsChanged.Keys)
                    {
                        // Values that are not KeyValuePair<object, object> are skipped; the key
                        // gets a transition keyed by itself, and the value gets one keyed by the
                        // same key.
                        if (itemsChanged[index] is KeyValuePair<object, object> item)
                        {
                            var key = item.Key;
                            var value = item.Value;

                            SetDirectParent(key, changedObj);
                            SetTransitionForHashEntry(key, changedObj, key);

                            SetDirectParent(value, changedObj);
                            SetTransitionForHashEntry(value, changedObj, key);
                        }
                    }
                    break;
                case ListChangeAction.NoAction:
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Non-ICoreData values return before any reflection; otherwise the property is looked up
        /// by name on the parent's runtime type.
        /// </summary>
        private static void SetTransitionForProperties(object obj, ICoreData changedObj, string propertyName)
        {
            if (obj != null && obj is ICoreData)
            {
                PropertyInfo pi = changedObj.GetType().GetProperty(propertyName);

                SetTransitionForProperties(obj, changedObj, pi);
            }
        }

        /// <summary>
        /// The transition records the parent type and the property through which the object is
        /// reached.
        /// </summary>
        private static void SetTransitionForProperties(object obj, ICoreData changedObj, PropertyInfo propertyInfo)
        {
            if (obj != null && obj is ICoreData)
            {
                var objCastedToCoreData = obj as ICoreData;
                var transition = new ModelTransition(changedObj.GetType(), propertyInfo);
                objCastedToCoreData.Transition = transition;
            }
        }

        /// <summary>
        /// Picks the transition by item kind: a GerCoreObject with identifiers uses identifier
        /// values plus index, a GerConfigObject without them uses Nr plus index, any other
        /// GerCoreObject or a GerBasicReference uses index only. For a hashed-list entry, the key
        /// gets the transition if it is ICoreData, otherwise the value does, and the index is not
        /// used. Anything else is left unchanged.
        /// </summary>
        private static void SetTransitionForLists(object obj, ICoreData changedObj, int index)
        {
            if (obj != null)
            {
                if (obj is GerCoreObject)
                {
                    var objCastedToGerCoreObj = obj as GerCoreObject;

                    // If changedObj is not a list, or IndexOf does not find the object, index
                    // stays -1 and is stored as is.
                    if (index == -1)
                    {
                        var changedObjCastedToIListObj = changedObj as IList;

                        if (changedObjCastedToIListObj != null)
                        {
                            index = changedObjCastedToIListObj.IndexOf(obj);
                        }
                    }

                    ModelTransition newModelTransition;

                    // Identifiers are checked first, so a GerConfigObject that has identifiers
                    // gets the identifier-based transition, not the Nr-based one.
                    if (objCastedToGerCoreObj.Identifiers != null && objCastedToGerCoreObj.Identifiers.Count > 0)
                    { // a GerCoreObject with Identifier, setting the ModelTransition with the affected propertynames identifying the GerCoreObject:
                        Dictionary<string, object> idProps = GetObjectKeyProps(objCastedToGerCoreObj);
                        newModelTransition = new ModelTransition(changedObj.GetType(), idProps, index);
                    }
                    else if (objCastedToGerCoreObj is GerConfigObject)
                    { // a Gerconfigobject without Identifier: setting the ModelTransition with Nr:
                        var objectAsGerConfigObject = (GerConfigObject)objCastedToGerCoreObj;
                        newModelTransition = new ModelTransition(changedObj.GetType(), objectAsGerConfigObject.Nr, index);
                    }
                    else
                    {
                        // a GerCoreObject without Identifier and GerConfigObject: setting the ModelTransition with index:
                        newModelTransition = new ModelTransition(changedObj.GetType(), index);
                    }

                    objCastedToGerCoreObj.Transition = newModelTransition;
                }
                else if (obj is GerBasicReference)
                { // a reference with key ref type reference and value ref type string/int/long/..., setting the ModelTransition with index:
                    var objCastedToRef = obj as GerBasicReference;
                    var newModelTransition = new ModelTransition(changedObj.GetType(), index);
                    objCastedToRef.Transition = newModelTransition;
                }
                else if (obj is GerHashedListEntry)
                {
                    var listEntry = obj as GerHashedListEntry;
                    var key = listEntry.getKey();
                    var value = listEntry.getValue();

                    if (key is ICoreData)
                    { // if the key of the value in the hashlist is a root (e.g. global reference) than the transitio requires the propertyname as collectionKey:
                        var rootKey = key as ICoreData;
                        var newModelTransition = new ModelTransition()
                                                     {
                                                         ParentType = changedObj.GetType(),
                                                         CollectionKey = key
                                                     };
                        rootKey.Transition = newModelTransition;
                    }
                    else if (value is ICoreData)
                    { // set the transition in the value part of a hashlist entry:
                        var valueAsCoreData = value as ICoreData;
                        var newModelTransition = new ModelTransition()
                                                     {
                                                         ParentType = changedObj.GetType(),
                                                         CollectionKey = key
                                                     };
                        valueAsCoreData.Transition = newModelTransition;
                    }
                }
            }
        }

        /// <summary>
        /// Used for both keys and values of hashed lists; the transition records the parent type
        /// and the entry key.
        /// </summary>
        private static void SetTransitionForHashEntry(object obj, ICoreData changedObj, object key)
        {
            if (obj != null && obj is ICoreData)
            {
                var objCastedToCoreData = obj as ICoreData;
                var transition = new ModelTransition(changedObj.GetType(), key);
                objCastedToCoreData.Transition = transition;
            }
        }

        /// <summary>
        /// Objects with no Transition are left without one, and non-ICoreData items are skipped.
        /// </summary>
        private static void CorrectIndexInTransition(object obj, int index)
        {
            if (obj != null && obj is ICoreData)
            {
                var objCastedToCoreData = obj as ICoreData;
                if (objCastedToCoreData.Transition != null)
                { // affected objects may also be affected by transition hinting, since objects are inserted and removed
                    objCastedToCoreData.Transition.AdjustNonIdentifyingIndex(index);
                }
            }
        }

        /// <summary>
        /// Clears the whole transition, so a detached object no longer records any path from a
        /// former parent.
        /// </summary>
        private static void ResetTransition(object obj)
        {
            if (obj != null && obj is ICoreData)
            {
                var id = obj as ICoreData;

                id.Transition = null;
            }
        }

        /// <summary>
        /// Reads each identifier property by reflection, in the order of Identifiers. An empty or
        /// null list throws; a name with no matching public property makes GetProperty return null
        /// so GetValue throws; a duplicate name makes Dictionary.Add throw.
        /// </summary>
        private static Dictionary<string, object> GetObjectKeyProps(GerCoreObject gco)
        {
            if (gco.Identifiers == null || gco.Identifiers.Count == 0)
            {
                throw new Exception("identifiers not defined for objects of type " + gco.GetType().Name);
            }

            var idAndProps = new Dictionary<string, object>();

            foreach (var prop in gco.Identifiers)
            {
                var value = gco.GetType().GetProperty(prop).GetValue(gco, null);
                idAndProps.Add(prop, value);
            }

            return idAndProps;
        }

        /// <summary>
        /// A hashed-list entry does not receive a parent itself; its key and value are handled
        /// recursively instead. Null does nothing, and passing a null parent detaches the object.
        /// </summary>
        private static void SetDirectParent(object obj, ICoreData newDirectParent)
        {
            if (obj != null)
            {
                if (obj is GerHashedListEntry)
                {
                    var entry = (GerHashedListEntry)obj;
                    var key = entry.getKey();
                    var value = entry.getValue();

                    SetDirectParent(key, newDirectParent);
                    SetDirectParent(value, newDirectParent);
                }
                else if (obj is ICoreData)
                {
                    (obj as ICoreData).DirectParent = newDirectParent;
                }
            }
        }
    }
}
