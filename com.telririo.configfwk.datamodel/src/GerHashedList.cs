using System;
using System.Collections;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Keyed list of GerHashedListEntry items. Keys are unique (the entries check that through
    /// their Parent); the order of the entries is kept.
    /// </summary>
    [Serializable]
    public class GerHashedList<T> : CoreList<T>, IGerHashedList, IHashListChanged where T : GerHashedListEntry, new()
    {
        [field: NonSerialized]
        public event Action HashListChanged;

        private void OnHashListChanged()
        {
            HashListChanged?.Invoke();
        }

        /// <summary>
        /// Creates the entry; a key that is already in the list throws.
        /// </summary>
        public void Add(object key, object value)
        {
            T entry = new T();
            entry.Parent = this;
            entry.setKey(key);
            entry.setValue(value);
            Add(entry);
        }

        /// <summary>
        /// Replaces the value of the entry with this key (a missing key is added) and reports the
        /// new key/value pair as UpdateHashEntry.
        /// </summary>
        public void SetValue(object key, object newValue)
        {
            int index = IndexOfKey(key);
            if (index < 0)
            {
                Add(key, newValue);
                return;
            }
            this[index].setValue(newValue);
            if (ChangeEventingActive)
            {
                var itemsChanged = new Dictionary<int, object>();
                itemsChanged.Add(index, new KeyValuePair<object, object>(key, newValue));
                ObjectChangeHandler.SetListObjectChange(this, ListChangeAction.UpdateHashEntry, itemsChanged, ListType.Hashed);
            }
            OnHashListChanged();
        }

        public object GetValue(object key)
        {
            int index = IndexOfKey(key);
            return index < 0 ? null : this[index].getValue();
        }

        public bool ContainsKey(object key)
        {
            return IndexOfKey(key) >= 0;
        }

        public bool ContainsValue(object value)
        {
            foreach (T entry in this)
            {
                if (object.Equals(entry.getValue(), value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the entry with this key; false if there is none.
        /// </summary>
        public new bool Remove(object key)
        {
            int index = IndexOfKey(key);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public int IndexOfKey(object key)
        {
            for (int i = 0; i < Count; i++)
            {
                if (object.Equals(this[i].getKey(), key))
                    return i;
            }
            return -1;
        }

        public IList Keys
        {
            get
            {
                var keys = new List<object>();
                foreach (T entry in this)
                    keys.Add(entry.getKey());
                return keys;
            }
        }

        public override void Add(T value)
        {
            value.Parent = this;
            base.Add(value);
            OnHashListChanged();
        }

        public override void Insert(int index, T value)
        {
            value.Parent = this;
            base.Insert(index, value);
            OnHashListChanged();
        }

        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            OnHashListChanged();
        }

        public override bool Remove(T value)
        {
            bool result = base.Remove(value);
            OnHashListChanged();
            return result;
        }

        public override void Clear()
        {
            base.Clear();
            OnHashListChanged();
        }
    }
}
