using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Cache class for changes in the rows of matrix/table/instancetable/packtable
    /// </summary>
    public class EditorRowsCache
    {
        /// <summary>
        /// Gets the rows cache for an editor or null if not exists
        /// </summary>
        /// <param name="configId">The configid of editor</param>
        /// <returns>The rows in cache</returns>
        public RowChangesDict this[string configId]
        {
            get
            {
                // Gives null instead of throwing for an editor that has not been added.
                if (editorsCache.ContainsKey(configId))
                {
                    return editorsCache[configId];
                }
                else
                {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Add an editor to rows cache
        /// </summary>
        /// <param name="configId">The configid of editor</param>
        /// <param name="rowsCount">The rows count to add to cache</param>
        public void AddEditor(string configId, int rowsCount)
        {
            // Adding an editor a second time keeps its existing row changes and ignores the new
            // row count.
            if (!editorsCache.ContainsKey(configId))
            {
                var row = new RowChangesDict(rowsCount);
                editorsCache.Add(configId, row);
            }
        }

        /// <summary>
        /// Removes the editor from the cache
        /// </summary>
        /// <param name="configId">The configid of editor</param>
        public void RemoveEditor(string configId)
        {
            // Removing an editor that is not in the cache does nothing.
            if (editorsCache.ContainsKey(configId))
            {
                editorsCache.Remove(configId);
            }
        }

        /// <summary>
        /// Clear all rows cache
        /// </summary>
        public void Clear()
        {
            editorsCache.Clear();
        }
        
        private readonly Dictionary<string, RowChangesDict> editorsCache = new Dictionary<string, RowChangesDict>();
    }
}
