using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    public static class ListOfGerCoreObjectExtensions
    {
        ///<summary>
        /// Copies the destination list object attributes into <see cref="destinationList"/> from the <see cref="sourceList"/>-objects so it has
        /// the same values. The function also adds missing destination objects and removes these wich are not in
        /// the source list.
        /// </summary>
        /// <typeparam name="T">Type of items in the lists (IList)</typeparam>
        /// <param name="destinationList">The destination list</param>
        /// <param name="sourceList">A list of GerCoreObjects the destination list is updated with</param>
        /// <param name="sender">Sender object to attach to the GerModifiedObjectReferences</param>
        /// <param name="user">User to attach to the GerModifiedObjectReferences</param>
        /// <returns>A List of GerModifiedObjectReferences that point to the affected objects</returns>
        public static List<GerModifiedObjectReference> UpdateItems<T>(this IList<T> destinationList, IList<T> sourceList, Object sender, string user) where T : GerCoreObject
        {
            if (sourceList == null)
            {
                throw new ArgumentException("sourceList list cannot be null");
            }

            // One timestamp is used for every object touched in a single call, so all changes from
            // one update share the same change date.
            var dateTime = DateTime.Now;
            var references = new List<GerModifiedObjectReference>();
            
            //delete missing objects
            var removedItems = destinationList.RemoveItemsNotFoundIn(sourceList);
            references.AddRange(removedItems.Select(removedObj => removedObj.CreateModifiedObjRef(ModifyActionType.deleteObj_2, sender)));
            
            for (int i = 0; i < sourceList.Count; i++)
            {
                T sourceObj = sourceList[i];
                // This finds the object through the list's own equality on T, not the ConfigID
                // overload below.
                int dstIdx = destinationList.IndexOf(sourceObj);
                if (dstIdx >= 0) //update existing object
                {
                    T destinationObj = destinationList[dstIdx];
                    var hasBeenChanged = sourceObj.copyInto(destinationObj, user);
                    // Positions before i already hold source order, so a match is never at an
                    // index below i. A match further down is moved up to i, and the move alone
                    // counts as a change.
                    if (i < dstIdx) //move changed item to new position
                    {
                        destinationList.RemoveAt(dstIdx);
                        destinationList.Insert(i, destinationObj);
                        hasBeenChanged = true;
                    }

                    //create update obj ref when something has changed
                    if (hasBeenChanged)
                    {
                        destinationObj.SetChangeDateAndUser(dateTime, user);
                        references.Add(destinationObj.CreateModifiedObjRef(ModifyActionType.updateObj_1, sender));
                    }
                }
                else //add missing dstObj
                {
                    // The source object is deep-copied, so the destination never shares instances
                    // with the source list.
                    T newObj = (T)sourceObj.deepCopy();
                    // After the deletions, the destination can be shorter than i, and then the new
                    // object is appended instead.
                    if(i < destinationList.Count)
                    {
                        destinationList.Insert(i, newObj);
                    }
                    else
                    {
                        destinationList.Add(newObj);
                    }
                    newObj.SetChangeDateAndUser(dateTime, user);
                    references.Add(newObj.CreateModifiedObjRef(ModifyActionType.newObj_0, sender));
                }
            }

            return references;
        }
        
        /// <summary>
        /// Removes all objects in list that are not contained in lookup
        /// </summary>
        /// <typeparam name="T">Type of items in the lists</typeparam>
        /// <param name="destinationList">The destination list</param>
        /// <param name="sourceList">A list of GerCoreObjects the destination list is updated with</param>
        /// <returns>The objects that were removed from the destination list</returns>
        private static IEnumerable<T> RemoveItemsNotFoundIn<T>(this IList<T> destinationList, IList<T> sourceList) where T : GerCoreObject
        {
            for (var i = 0; i < destinationList.Count; i++)
            {
                T obj = destinationList[i];
                if (!sourceList.Contains(obj))
                {
                    // The index is stepped back so the element that moves into slot i is not
                    // skipped.
                    destinationList.RemoveAt(i--);
                    yield return obj;
                }
            }
        }
        
        private static GerModifiedObjectReference CreateModifiedObjRef<T>(this T dstObj, ModifyActionType action, Object sender) where T : GerCoreObject
        {
            return new GerModifiedObjectReference
                   {
                       Action = action,
                       ID = dstObj.ConfigID,
                       Type = dstObj.GetType(),
                       Sender = sender
            };
        }

        /// <summary>
        /// Finds object in list by GerCoreObject.ConfigID
        /// </summary>
        /// <typeparam name="T">Type of items in the list</typeparam>
        /// <param name="list"></param>
        /// <param name="id">Id of object to search for</param>
        /// <returns>Found object if it exists, otherwise default object</returns>
        public static T FindById<T>(this IList<T> list, string id) where T : GerCoreObject
        {
            // This throws NullReferenceException if an item has a null ConfigID. A missing match
            // returns null.
            return list.FirstOrDefault(obj => obj.ConfigID.Equals(id));
        }

        /// <summary>
        /// Gets index of obj in list using GerCoreObject.ConfigID equality
        /// </summary>
        /// <typeparam name="T">Type of items in the list</typeparam>
        /// <param name="objectList">List</param>
        /// <param name="id">Id of object to search for</param>
        /// <returns>Index of object if it exists, otherwise -1</returns>
        public static int IndexOf<T>(this IList<T> objectList, string id) where T : GerCoreObject
        {
            for (var i = 0; i < objectList.Count; i++)
            {
                if (objectList[i].ConfigID.Equals(id))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
