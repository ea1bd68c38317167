using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Caches, per type, the public instance properties (without indexers) together with what the
    /// model walks need to know about them.
    /// </summary>
    public static class PropertyInfoCache
    {
        private static readonly object CACHE_LOCK = new object();
        private static readonly Dictionary<Type, List<PropertyInfoCacheEntry>> CACHE = new Dictionary<Type, List<PropertyInfoCacheEntry>>();

        public static List<PropertyInfoCacheEntry> GetProperties(Type type)
        {
            lock (CACHE_LOCK)
            {
                List<PropertyInfoCacheEntry> entries;
                if (!CACHE.TryGetValue(type, out entries))
                {
                    entries = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(pi => pi.GetIndexParameters().Length == 0)
                        .Select(pi => new PropertyInfoCacheEntry(pi)).ToList();
                    CACHE.Add(type, entries);
                }
                return entries;
            }
        }

        /// <summary>
        /// The properties that hold model content of type ICoreData; navigation properties such as
        /// DirectParent or pRef are left out.
        /// </summary>
        public static IEnumerable<PropertyInfoCacheEntry> GetCoreDataProperties(Type type)
        {
            return GetProperties(type).Where(entry => !entry.HasIgnoredFlag && typeof(ICoreData).IsAssignableFrom(entry.Type));
        }
    }
}
