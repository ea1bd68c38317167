/*
 * Provides a list of T that behaves like List<T> but publishes each content-changing call to
 * ObjectChangeHandler and also acts as an ICoreData node in the model hierarchy. Hierarchy members
 * such as DirectParent, Transition and the model paths are forwarded to a lazily created CoreData.
 * List operations are forwarded to a lazily created List<T>. Changing methods snapshot the
 * affected index/item pairs into a dictionary, apply the change, then call Change, which publishes
 * only while ChangeEventingActive is true and tags the list as CoreData or NonCoreData according
 * to T. Lists of GerIndexEntry start with publishing switched off, and after deserialization the
 * hierarchy metadata is rebuilt against this list.
 */
using System.Collections;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

using System.Linq;

using Telririo.Annotations;
using com.telririo.configfwk.datamodel.logic.intf;

namespace com.telririo.configfwk.datamodel
{

  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

    /// <summary>
    /// This class wrap the CoreData class and provides a private property for accessing the actual CoreData Object.
    /// The class is used both for serialization and deserialization of the model, and for publishing changes of the list.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
  [DebuggerTypeProxy(typeof(CoreListDebugView<>))]
  [System.Diagnostics.DebuggerDisplay("Count = {Count}")]
  public class CoreList<T> : System.Collections.Generic.IList<T>, System.Collections.IList, ICoreData, System.Collections.Generic.IReadOnlyList<T>{

   // Contains the basic behavior for a ICoreData object. Functionality only exists in this class. No other classes should 
    // be allowed to access this field directly.
    private CoreData _coreDataField;
    /// <summary>
    /// Created on first read when the field is null, so reads never return null even if the field
    /// was left unset.
    /// </summary>
    private CoreData CoreData 
    { 
      get
      {
        if (_coreDataField == null)
          _coreDataField = new CoreData();
        return _coreDataField;
      }
      set
      {
        _coreDataField = value;
      }
    }

    //Contains the actual list. Functionality only exists in this class. No other classes should 
    // be allowed to access this field directly.
    private System.Collections.Generic.List<T> _internalList;
    /// <summary>
    /// Also created on demand; every list operation below goes through this property, so none of
    /// them meets a null list.
    /// </summary>
    private System.Collections.Generic.List<T> InternalList 
    { 
      get
      {
        if (_internalList == null)
          _internalList = new System.Collections.Generic.List<T>();
        return _internalList;
      } 
      set
      {_internalList = value;}
    }



    /// <summary>
    /// Computed once per instance; null means not yet evaluated.
    /// </summary>
    private bool? _isICoreDataType = null;
    private bool IsICoreDataType
    {
      get
      {
        if (!_isICoreDataType.HasValue)
        {
          // Matches by interface name through reflection; the result only decides which ListType
          // Change reports.
          _isICoreDataType = typeof(T).GetInterface("ICoreData") != null;
        }
        return _isICoreDataType.Value;
      }
    }

    /// <summary>
    /// Starts true for each list; the constructors turn it off for GerIndexEntry lists.
    /// </summary>
    private bool _changeEventingActive = true;

    #region Constructors

    public CoreList()
    {
      CoreData = new CoreData();
      InternalList = new List<T>();
      // GerIndexEntry lists are built silent, so their changes reach ObjectChangeHandler only once
      // ChangeEventingActive is set back to true.
      if (typeof(T) == typeof(GerIndexEntry)) this.ChangeEventingActive = false;

    }

    public CoreList(System.Collections.Generic.IEnumerable<T> collection)
    {
      CoreData = new CoreData();
      // The initial items are copied without calling Change, so building the list publishes
      // nothing; a null collection throws from the List<T> constructor.
      InternalList = new List<T>(collection);
      if (typeof(T) == typeof(GerIndexEntry)) this.ChangeEventingActive = false;
    }

    #endregion

    //This method is needed to solve the paradox that the CoreData object is needed to build up the InternalList object -
    // and that the CoreData object is being constructed by the deserializer.
    // The CorrectDirectParent adjusts the DirectParentField of the InterbnalList object to point back to this object.
    // I.e. when deserializing a CoreList, the CoreData object is recreated before the InternalElement object, and thus cannot point correctly.
    [OnDeserializing]
    void OnDeserializing(StreamingContext c)
    {
      // Change the eventing also when reading in the data.
      this._changeEventingActive = true;
    }
    
    /// <summary>
    /// Runs after all fields are restored, so the inner list is in place when CoreData rebuilds the
    /// hierarchy metadata.
    /// </summary>
    [OnDeserialized]
    private void CorrectDirectParent(StreamingContext context)
    {
      CoreData.UpdateHierarchyMetaData(this);
    }

    #region Delegation to CoreData

    //----------------------------------------------------
    //- The members of the CoreData object have
    //-  become properties
    //- of this object with the same name.

    [XmlIgnore]
    public virtual ICoreData DirectParent
    {
      get
      {
          return CoreData.DirectParent;
      }
      set
      {
          CoreData.DirectParent = value;
      }
    }
    [XmlIgnore]
    public ModelTransition Transition
    {
      get
      {
          return CoreData.Transition;
      }
      set
      {

          CoreData.Transition = value;
      }
    }

    [XmlIgnore]
    public long InternalId
    {
      get 
      {
        return CoreData.InternalId;
      }
    }

    [XmlIgnore]
    public bool IsCachedInWorkspace
    {
      get 
      {
          return CoreData.IsCachedInWorkspace;
      }
      set 
      {
          CoreData.IsCachedInWorkspace = value;
      }
    }

    [XmlIgnore]
    public List<ModelTransition> ModelPath
    {
      get
      {
        return CoreData.ModelPath;
      }
    }

    [XmlIgnore]
    public string ModelPathInstanceString
    {
      get
      {
          return CoreData.ModelPathInstanceString;
      }
    }
    [XmlIgnore]
    public string ModelPathString
    {
      get
      {
        return CoreData.ModelPathString;
      }
    }

    [XmlIgnore]
    public string ModelPathIndexedInstanceString
    {
      get
      {
          return CoreData.ModelPathIndexedInstanceString;
      }
    }


    [XmlIgnore]
    public GerConfigElement ContainingElement
    {
      get
      {
          return CoreData.ContainingElement;
      }
    }

    [XmlIgnore]
    public GerCoreObject ParentGerCoreObject
    {
      get
      {
          // Looked up through CoreData on every read from this list; the result is not stored on
          // the wrapper.
          return CoreData.FindParentGerCoreObject(this);
      }
    }

    #endregion

    #region Delegation to InternalList

    //----------------------------------------------------
    //- These methods delegates to the InternalList,
    //- but add the Change-method at the end of each changing method,
    //- so as to publish changes to the out world, via the ObjectChangeHandler method. 


    public override bool Equals(object obj)
    {
      // List<T> does not override Equals, so this compares inner list references: two wrappers are
      // equal only when they share one List<T>, and every constructor creates its own.
      return obj is CoreList<T> && InternalList.Equals(((CoreList<T>)obj).InternalList);
    }

    public override int GetHashCode()
    {
      // Hashes the same inner list reference that Equals compares, keeping the two consistent.
      return InternalList.GetHashCode();
    }

    public override string ToString()
    {
      // List<T>.ToString returns the type name, not the items.
      return InternalList.ToString();
    }

    public virtual ReadOnlyCollection<T> AsReadOnly()
    {
      // The view wraps the inner list itself, so later changes made through this wrapper are
      // visible through it.
      return InternalList.AsReadOnly();
    }

    public virtual void AddRange(IEnumerable<T> collection)
    {
      // Materialized once so the sequence is enumerated a single time and the recorded items are
      // exactly those added; a null collection throws before anything changes.
      var col = collection.ToList<T>();
      var itemsChanged = new Dictionary<int, object>();
      // Keys start at the old Count: with 3 items, adding two records indices 3 and 4.
      var start = InternalList.Count;
      foreach (var item in col)
      {
        itemsChanged.Add(start++, item);
      }
      InternalList.AddRange(col);
      Change(ListChangeAction.AddRange, itemsChanged);
    }

    public virtual void RemoveRange(int index, int count)
    {
      var itemsChanged = new Dictionary<int, object>();
      // Items are read before removal; an index past the end throws here, leaving the list
      // unchanged and nothing published.
      for (int i = index; i < index + count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.RemoveRange(index, count);
      Change(ListChangeAction.RemoveRange, itemsChanged);
    }

    public virtual void Sort()
    {
      // The snapshot holds the pre-sort positions (old index to item); the new order exists only
      // in the list after sorting and is published as NewOrder. The two overloads below follow the
      // same pattern.
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Sort();
      Change(ListChangeAction.NewOrder, itemsChanged);
    }

    public virtual void Sort(Comparison<T> comparison)
    {
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Sort(comparison);
      Change(ListChangeAction.NewOrder, itemsChanged);
    }

    public virtual void Sort(IComparer<T> comparer)
    {
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Sort(comparer);
      Change(ListChangeAction.NewOrder, itemsChanged);
    }

    public virtual void Reverse()
    {
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Reverse();
      Change(ListChangeAction.NewOrder, itemsChanged);
    }

    public virtual void Reverse(int index, int count)
    {
      // Records the whole list, not just the reversed range: reversing 2 items from index 1 in a
      // 5-item list still reports all old positions 0 to 4.
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Reverse(index, count);
      Change(ListChangeAction.NewOrder, itemsChanged);
    }

    /// <summary>
    /// The binary searches assume the list is already sorted by the same ordering; none of them
    /// publishes anything.
    /// </summary>
    public virtual int BinarySearch(T item)
    {
      return InternalList.BinarySearch(item);
    }

    public virtual int BinarySearch(T item, IComparer<T> comparer)
    {
      return InternalList.BinarySearch(item, comparer);
    }

    public virtual int BinarySearch(int index, int count, T item, IComparer<T> comparer)
    {
      return InternalList.BinarySearch(index, count, item, comparer);
    }

    public virtual CoreList<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
    {
      // The result is a separate CoreList with its own CoreData and no parent set; creating it
      // publishes nothing. FindAll and GetRange below return new lists in the same way.
      return new CoreList<TOutput>(InternalList.ConvertAll(converter));
    }

    public virtual bool Exists([InstantHandle] Predicate<T> match)
    {
      return InternalList.Exists(match);
    }

    public virtual T Find(Predicate<T> match)
    {
      return InternalList.Find(match);
    }

    public virtual CoreList<T> FindAll(Predicate<T> match)
    {
      return new CoreList<T>(InternalList.FindAll(match));
    }

    public virtual int FindIndex(Predicate<T> match)
    {
      return InternalList.FindIndex(match);
    }

    public virtual int FindIndex(int startIndex, Predicate<T> match)
    {
      return InternalList.FindIndex(startIndex, match);
    }

    public virtual int FindIndex(int startIndex, int count, Predicate<T> match)
    {
      return InternalList.FindIndex(startIndex, count, match);
    }

    public virtual T FindLast(Predicate<T> match)
    {
      return InternalList.FindLast(match);
    }

    public virtual int FindLastIndex(Predicate<T> match)
    {
      return InternalList.FindLastIndex(match);
    }

    public virtual int FindLastIndex(int startIndex, Predicate<T> match)
    {
      return InternalList.FindLastIndex(startIndex, match);
    }

    public virtual int FindLastIndex(int startIndex, int count, Predicate<T> match)
    {
      return InternalList.FindLastIndex(startIndex, count, match);
    }

    public virtual void ForEach(Action<T> action)
    {
      // The action sees the items in place; nothing is published even if it changes the state of
      // an item.
      InternalList.ForEach(action);
    }

    public virtual CoreList<T> GetRange(int index, int count)
    {
      return new CoreList<T>(InternalList.GetRange(index, count));
    }

    public virtual void InsertRange(int index, IEnumerable<T> collection)
    {
      var col = collection.ToList<T>();
      var itemsChanged = new Dictionary<int, object>();
      // Keys run upward from index: inserting two items at 1 records 1 and 2, the positions they
      // hold afterwards; the items shifted right are not recorded.
      var start = index;
      
      foreach (var item in col)
      {
        itemsChanged.Add(start++, item);
      }
      
      InternalList.InsertRange(index, col);
      Change(ListChangeAction.InsertRange, itemsChanged);
    }

    public virtual int LastIndexOf(T item)
    {
      return InternalList.LastIndexOf(item);
    }

    public virtual int LastIndexOf(T item, int index)
    {
      return InternalList.LastIndexOf(item, index);
    }

    public virtual int LastIndexOf(T item, int index, int count)
    {
      return InternalList.LastIndexOf(item, index, count);
    }

    public virtual int RemoveAll(Predicate<T> match)
    {
      var itemsChanged = new Dictionary<int, object>();
      // The predicate runs twice per item, in FindAll and in the loop below, and must give the
      // same answer both times for the recorded indices to match the removed items.
      var result = InternalList.FindAll(match);
      // Indices are taken before any removal: matches at 1 and 3 in a 5-item list are recorded as
      // 1 and 3, not as shifted positions.
      for (int i = 0; i < InternalList.Count; i++)
      {
        if (match(InternalList[i])) itemsChanged.Add(i, InternalList[i]);
      }
      // Each match is removed through Remove, which takes the first equal item. With no matches
      // the list is unchanged, but Change still runs with an empty dictionary and the Remove
      // action.
      result.ForEach(item => InternalList.Remove(item));
      Change(ListChangeAction.Remove, itemsChanged);
      return result.Count;
    }

    public virtual T[] ToArray()
    {
      return InternalList.ToArray();
    }

    public virtual void TrimExcess()
    {
      // Only the capacity changes, so nothing is published.
      InternalList.TrimExcess();
    }

    public virtual bool TrueForAll(Predicate<T> match)
    {
      return InternalList.TrueForAll(match);
    }




    #region IList<T> Members

    /// <summary>
    /// Exposed read-only; capacity cannot be set through the wrapper.
    /// </summary>
    public int Capacity
    {
      get 
      {
        return InternalList.Capacity;
      }
    }
    
    public virtual void Insert(int index, T value)
    {
   
      var itemsChanged = new Dictionary<int, object>();
      // Recorded under the index the item will occupy; an invalid index throws from Insert before
      // Change is reached.
      itemsChanged.Add(index, value);
      InternalList.Insert(index, value);
      Change(ListChangeAction.Insert, itemsChanged);

    }

    public virtual void RemoveAt(int index)
    {
    
      var itemsChanged = new Dictionary<int, object>();
      // The item is read first so it can be reported; an out-of-range index throws here before the
      // list changes.
      itemsChanged.Add(index, InternalList[index]);
      InternalList.RemoveAt(index);
      Change(ListChangeAction.RemoveAt, itemsChanged);

    }

    public virtual T this[int index]
    {
      get
      {
        return InternalList[index];
      }
      set
      {
        // A replace publishes two changes, RemoveAt then Insert, rather than one; setting at index
        // Count throws from RemoveAt.
        RemoveAt(index);
        Insert(index, value);
      }
    }

    public virtual int IndexOf(T item)
    {
      return InternalList.IndexOf(item);
    }

    #endregion

    #region ICollection<T> Members

    public virtual void Add(T value)
    {
      
      var itemsChanged = new Dictionary<int, object>();
      // Count before adding is the new item's index: with 2 items the new one is recorded at 2.
      itemsChanged.Add(InternalList.Count, value);
      InternalList.Add(value);
      Change(ListChangeAction.Add, itemsChanged);
    }

    public virtual void Clear()
    {
      // Every item is recorded with its index before clearing; an empty list still publishes Clear
      // with an empty dictionary.
      var itemsChanged = new Dictionary<int, object>();
      for (int i = 0; i < InternalList.Count; i++)
      {
        itemsChanged.Add(i, InternalList[i]);
      }
      InternalList.Clear();
      Change(ListChangeAction.Clear, itemsChanged);
    }

    public virtual bool Remove(T value)
    {
      
      var itemsChanged = new Dictionary<int, object>();
      // If the value is absent nothing is removed and no Remove change is reported.
      int index = InternalList.IndexOf(value);
      if (index < 0) return false;
      itemsChanged.Add(index, value);
      // IndexOf and Remove use the same equality, so the item removed is the one at the recorded
      // index.
      bool result = InternalList.Remove(value);
      Change(ListChangeAction.Remove, itemsChanged);
      return result;
    }

    public virtual bool Contains(T item)
    {
      return InternalList.Contains(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
      InternalList.CopyTo(array, arrayIndex);
    }

    public virtual int Count
    {
      get
      {
        return InternalList.Count;
      }
    }

    public virtual bool IsReadOnly
    {
      get
      {
        // List<T> reports false here, so the wrapper is never read-only.
        return ((ICollection<T>)InternalList).IsReadOnly;
      }
    }

    #endregion

    #region IEnumerable<T> Members

    public virtual IEnumerator<T> GetEnumerator()
    {
      // Enumerates the inner list directly; changing the list during enumeration makes the List<T>
      // enumerator throw.
      return InternalList.GetEnumerator();
    }

    #endregion

    #region IEnumerable Members

    IEnumerator IEnumerable.GetEnumerator()
    {
      return InternalList.GetEnumerator();
    }

    #endregion

    #region IList Members

    public virtual int Add(object value)
    {
      // The cast throws InvalidCastException when value is not a T.
      T val = (T)value;
      // The Count before adding is the position where the item lands, which IList.Add must return.
      int result = Count;
      Add(val);
      return result;
    }

    public virtual bool Contains(object value)
    {
      T val = (T)value;
      return Contains(val);
    }

    public virtual int IndexOf(object value)
    {
      T val = (T)value;
      return IndexOf(val);
    }

    public virtual void Insert(int index, object value)
    {
      T val = (T)value;
      Insert(index, val);
    }

    public virtual bool IsFixedSize
    {
      get { return ((IList)InternalList).IsFixedSize; }
    }

    public virtual void Remove(object value)
    {
      T val = (T)value;
      Remove(val);
    }

    /// <summary>
    /// Goes through the typed indexer, so a set also publishes RemoveAt followed by Insert.
    /// </summary>
    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        T val = (T)value;
        this[index] = val;
      }
    }

    #endregion

    #region ICollection Members

    void ICollection.CopyTo(Array array, int index)
    {
      ((ICollection)InternalList).CopyTo(array, index);
    }

    int ICollection.Count
    {
      get { return ((ICollection)InternalList).Count; }
    }

    bool ICollection.IsSynchronized
    {
      get { return ((ICollection)InternalList).IsSynchronized; }
    }

    object ICollection.SyncRoot
    {
      get { return ((ICollection)InternalList).SyncRoot; }
    }

    #endregion
    #endregion

    #region ChangeEventing

    /// <summary>
    /// Gets or sets the Boolean property which controls if changes to the CoreList object are published thru this interface.
    /// </summary>
    [XmlIgnore]
    public bool ChangeEventingActive
    {
      get
      {
        return this._changeEventingActive;
      }
      set
      {
        // While false, mutations still apply to the list but Change publishes nothing; switching
        // it back on does not replay the missed changes.
        this._changeEventingActive = value;
      }
    }
    /// <summary>
    /// Called after the inner list has been modified, so the publish sees the list in its new state
    /// together with the recorded index/item pairs.
    /// </summary>
    protected void Change(ListChangeAction action, System.Collections.Generic.Dictionary<int, object> itemsChanged)
    {
      if (this.ChangeEventingActive)
      {
        // Example: a CoreList<string> reports NonCoreData, while a list whose T implements
        // ICoreData reports CoreData.
        var ListType = datamodel.ListType.NonCoreData;
        if (this.IsICoreDataType)
        {
          ListType = datamodel.ListType.CoreData;
        }
        ObjectChangeHandler.SetListObjectChange(this, action, itemsChanged, ListType);
      }
    }

    #endregion
  }

  /// <summary>
  /// Debugger proxy named by the DebuggerTypeProxy attribute on CoreList; it shows the items
  /// instead of the wrapper's private fields.
  /// </summary>
  internal class CoreListDebugView<T>
  {
    private readonly System.Collections.Generic.ICollection<T> _collection;

    public CoreListDebugView(System.Collections.Generic.ICollection<T> collection)
    {
      if (collection == null)
      {
        throw new ArgumentNullException("collection");
      }

      _collection = collection;
    }

    /// <summary>
    /// RootHidden shows the array elements directly under the list in the debugger, without a
    /// nested Items node.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
    public T[] Items
    {
      get
      {
        // A fresh array is copied on each read, so the view reflects the list at that moment.
        T[] items = new T[_collection.Count];
        _collection.CopyTo(items, 0);
        return items;
      }
    }
  }
}
