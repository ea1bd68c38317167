using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    public static class ListOfGerBasicReferenceExtensions
    {
        /// <summary>
        /// Wrapper function that calls AddUnique for every reference in references.
        /// </summary>
        /// <param name="list">List to add the refrences to.</param>
        /// <param name="references">List of references to add unique to the target list.</param>
        public static void AddRangeUnique<T>(this IList<T> list, IEnumerable<T> references) where T : GerBasicReference
        {
            if (references == null) return;

            foreach (var reference in references)
            {
                list.AddUnique(reference);
            }
        }

        /// <summary>
        /// Adds the reference to the list if it doesn't exist. The uniqueness is checked by comparing the ID.
        /// </summary>
        /// <param name="list">List to add the refrence to.</param>
        /// <param name="reference">Reference to add.</param>
        public static void AddUnique<T>(this IList<T> list, T reference) where T : GerBasicReference
        {
            if (reference == null)
                return;

            // This is a linear scan, so adding n references costs O(n²). Duplicates within the
            // incoming sequence are dropped too.
            if (list.Any(item => item.ID.Equals(reference.ID)))
                return;

            list.Add(reference);
        }

        /// <summary>
        /// Checks objId agains id for each GerBasicReference in list.
        /// </summary>
        /// <param name="list">A list of GerBasicReference objects.</param>
        /// <param name="id">GerBasicReference's ID is compared with the given id value.</param>
        /// <returns>True if an id was found. False if not.</returns>
        public static bool ContainsRefId<T>(this IList<T> list, string id) where T : GerBasicReference
        {
            // Null entries are skipped here, but the other lookups in this class would throw
            // NullReferenceException on them.
            return list.Any(item => (item != null && item.ID.Equals(id)));
        }

        /// <summary>
        /// Deletes GerConfigObjectReference with the given id from the list.
        /// </summary>
        /// <param name="list">A list of GerBasicReference objects.</param>
        /// <param name="id">GerBasicReference's ID is compared with the given id value.</param>
        public static T DeleteByRefId<T>(this IList<T> list, string id) where T : GerBasicReference
        {
            var obj = list.FirstOrDefault(item => item.ID.Equals(id));
            // Remove uses the list's equality, so an earlier equal item may be removed in place of
            // the matched one.
            if (obj != null) list.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Finds an object by a given id in list of GerBasicReference.
        /// </summary>
        /// <param name="list">A list of GerBasicReference objects.</param>
        /// <param name="id">GerBasicReference's ID is compared with the given id value.</param>
        /// <returns>The GerBasicReference found.</returns>
        public static T FindByRefId<T>(this IEnumerable<T> list, string id) where T : GerBasicReference
        {
            return list.FirstOrDefault(item => item.ID.Equals(id));
        }

        /// <summary>
        /// Gets index of obj in list. Use <see cref="ListOfGerConfigObjectReferenceExtensions"/> for GerConfigObjectReference lists.
        /// </summary>
        /// <typeparam name="T">Type of Reference derived from GerBasicReference</typeparam>
        /// <param name="list">A list of GerBasicReference objects.</param>
        /// <param name="id">Id of object to search for</param>
        /// <returns>Index of object if it exists, otherwise -1</returns>
        public static int IndexOfRefId<T>(this IList<T> list, string id) where T : GerBasicReference
        {
            for (int i = 0; i < list.Count; i++) 
            {
                if (list[i].ID.Equals(id))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Converts a list of type T into a list of GerBasicReferences
        /// </summary>
        /// <typeparam name="T">Type derived from GerBasicReference</typeparam>
        /// <param name="list">List of type T</param>
        /// <returns>A <see cref="GerBasicReferenceList{GerBasicReference}"/> containing all references from <paramref name="list"/> converted into GerBasicReferences</returns>
        public static GerBasicReferenceList<GerBasicReference> ConvertToBasicRefList<T>(this IList<T> list) where T : GerBasicReference, new()
        {
            var basicRefList = new GerBasicReferenceList<GerBasicReference>();

            foreach (var gcError in list)
            {
                // downcast due to the fact that extension methods are resolved at compile time
                var refType = (GerBasicReference)gcError;

                // check for extended type and call appropriate conversion method for the other fields
                if (refType is GerConfigObjectReference)
                {
                    basicRefList.Add(((GerConfigObjectReference)refType).convertToGerBasicReference());
                }
                else if (refType is GerConfigElementReference)
                {
                    basicRefList.Add(((GerConfigElementReference)refType).convertToGerBasicReference());
                }
                else
                {
                    var gcer = new GerBasicReference { ID = refType.ID, Type = refType.Type };
                    basicRefList.Add(gcer);
                }
            }

            return basicRefList;
        }

        /// <summary>
        /// Converts every reference to a <see cref="GerConfigObjectReference"/> using the provided element reference.
        /// </summary>
        /// <typeparam name="T">Type inherited from GerBasicReference.</typeparam>
        /// <param name="list">List of references to convert.</param>
        /// <param name="gcer">GC element reference to use during conversion. <see cref="GerConfigObjectReference.convertToGerConfigObjectReference"/> for details of the used properties.</param>
        /// <returns>A list of gcoRefs calculated by Element reference. An exception is thrown if the reference is invalid (ID or Type is not set).</returns>
        public static GerBasicReferenceList<GerConfigObjectReference> ConvertToObjRefList<T>(this IList<T> list, GerConfigElementReference gcer) where T : GerBasicReference, new()
        {
            // All three checks run before the loop, so a bad element reference fails before any
            // item is converted.
            if (gcer == null) throw new System.Exception("parameter reference not set");
            if (gcer.ID == null) throw new System.Exception("parameter reference ID not set");
            if (gcer.Type == null) throw new System.Exception("parameter reference Type not set");

            var basicRefList = new GerBasicReferenceList<GerConfigObjectReference>();

            foreach (var gcError in list)
            {
                basicRefList.Add(gcError.convertToGerConfigObjectReference(gcer));
            }

            return basicRefList;
        }
    }
}
