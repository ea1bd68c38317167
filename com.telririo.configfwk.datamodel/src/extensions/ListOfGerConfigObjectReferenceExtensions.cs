using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    public static class ListOfGerConfigObjectReferenceExtensions
    {
        /// <summary>
        /// Deletes GerConfigObjectReference with the given id from the list.
        /// </summary>
        /// <typeparam name="T">GerConfigObjectReference or derived class GerConfigElementReference</typeparam>
        /// <param name="list">A list of GerConfigElementReference objects.</param>
        /// <param name="id">GerConfigObjectReference's objId is compared with the given id value.</param>
        public static T DeleteByRefObjectId<T>(this IList<T> list, string id) where T : GerConfigObjectReference
        {
            var obj = list.FindByRefObjectId(id);
            if (obj != null)
            {
                // Remove uses the list's equality, so if an earlier item is equal to obj, that
                // item is removed instead.
                list.Remove(obj);
                return obj;
            }
            return default(T);
        }

        /// <summary>
        /// Finds an object by a given id in list of GerConfigObjectReferences.
        /// </summary>
        /// <param name="list">A list of GerConfigObjectReference objects.</param>
        /// <param name="id">GerConfigObjectReference's objId is compared with the given id value.</param>
        /// <returns>The GerConfigObjectReference found.</returns>
        public static T FindByRefObjectId<T>(this IList<T> list, string id) where T : GerConfigObjectReference
        {
            // This throws NullReferenceException if objID is null on a scanned item. It returns
            // null when nothing matches.
            return list.FirstOrDefault(item => item.objID.Equals(id));
        }

        /// <summary>
        /// Checks objId agains id for each GerConfigObjectReference in list.
        /// </summary>
        /// <param name="list">A list of GerConfigObjectReference objects.</param>
        /// <param name="id">GerConfigObjectReference's objId is compared with the given id value.</param>
        /// <returns>True if an id was found. False if not.</returns>
        public static bool ContainsRefObjectWithId<T>(this IList<T> list, string id) where T : GerConfigObjectReference
        {
            return list.Any(item => item.objID.Equals(id));
        }
    }
}
