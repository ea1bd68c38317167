/*
 * Walks an ICoreData object graph depth-first and gathers the ICoreData values found beneath a
 * starting node into one CoreDataContent. GetContent chooses a traversal by the node's runtime
 * kind: reflected core-data properties for a GerCoreObject, keys and values for an IGerHashedList,
 * or elements for any other IList. It recurses into each child it finds. GetDescendantCoreData
 * runs that walk with no containing element reference and returns the flat list.
 */
namespace com.telririo.configfwk.datamodel
{
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.logic.intf;

    public static class CoreDataExtensions
    {
        public static List<ICoreData> GetDescendantCoreData(this ICoreData coreData)
        {
            // Passes null as the containing reference, so every collected entry carries null; the
            // starting node itself is not in the result, only what lies beneath it.
            var content = coreData.GetContent(null);
            return content.CoreDataList;
        }

        /// <summary>
        /// Pre-order: each child is added before its own descendants, and the same
        /// containingElementRef is stamped on all entries rather than changing while descending.
        /// Example: an object whose one ICoreData property holds a list of two ICoreData items
        /// yields [list, item1, item1's descendants, item2, item2's descendants]. A null coreData
        /// gives an empty content.
        /// </summary>
        public static ICoreDataContent GetContent(this ICoreData coreData, GerConfigElementReference containingElementRef)
        {
            var coreDataContent = new CoreDataContent();
            if (coreData != null)
            {
                // GerCoreObject is tested first, so a type that is both an object and a list is
                // walked through its properties only.
                var obj = coreData as GerCoreObject;
                if (obj != null)
                {
                    // Only properties the cache reports for this type are read; null and
                    // non-ICoreData values fail the pattern match below and are skipped.
                    var CoreDataProperties = PropertyInfoCache.GetCoreDataProperties(obj.GetType());
                    foreach (var pi in CoreDataProperties)
                    {
                        if (pi.PropertyInfo.GetValue(obj, null) is ICoreData icdChild)
                        {
                            coreDataContent.Add(containingElementRef, icdChild);
                            coreDataContent.AddRange(containingElementRef, icdChild.GetContent(containingElementRef));
                        }
                    }
                }
                else if (coreData is IGerHashedList list)
                {
                    // For each entry the key is collected before the value, and each is followed
                    // by its own descendants.
                    foreach (var key in list.Keys)
                    {
                        if (key is ICoreData keyIcdChild)
                        {
                            coreDataContent.Add(containingElementRef, keyIcdChild);
                            coreDataContent.AddRange(containingElementRef, ((GerCoreObject)key).GetContent(containingElementRef));
                        }
                        var value = list.GetValue(key);
                        if (value is ICoreData icdChild)
                        {
                            coreDataContent.Add(containingElementRef, icdChild);
                            coreDataContent.AddRange(containingElementRef, ((GerCoreObject)value).GetContent(containingElementRef));
                        }
                    }
                }
                else if (coreData is IList iList)
                {
                    // Elements that are null or not ICoreData are skipped silently.
                    foreach (var o in iList)
                    {
                        if (o is ICoreData)
                        {
                            var listChildItem = o as ICoreData;
                            coreDataContent.Add(containingElementRef, listChildItem);
                            coreDataContent.AddRange(containingElementRef, listChildItem.GetContent(containingElementRef));
                        }
                    }
                }
            }
            return coreDataContent;
        }
    }
}
