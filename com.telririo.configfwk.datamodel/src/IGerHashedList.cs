/*
 * Declares a non-generic key-to-value store whose keys also have positions, readable through
 * IndexOfKey and the Keys list.
 */
using System.Collections;

namespace com.telririo.configfwk.datamodel
{
  public interface IGerHashedList
  {
    void Add(object key, object value);

    void SetValue(object key, object newValue);

    object GetValue(object key);

    bool ContainsKey(object key);

    bool ContainsValue(object value);

    bool Remove(object key);

    int IndexOfKey(object key);

    int Count { get; }

    IList Keys { get; }

    void Clear();
  }
}
