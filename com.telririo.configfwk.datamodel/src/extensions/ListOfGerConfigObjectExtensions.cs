using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    /// Use this class for store extensions methods for <see cref="List<GerConfigObject>"/>
    public static class ListOfGerConfigObjectExtensions
    {
        private const string COPIED_ITEM_NAME_SUFFIX = "_Copy";

        /// <summary>
        /// Uses whichever of GuiNr and Nr is higher, so the result collides with neither. An empty
        /// collection gives 1; items (Nr 2, GuiNr 5) and (Nr 3, GuiNr 1) give 6.
        /// </summary>
        public static int CalculateNextNr<T>(this IEnumerable<T> collection) where T : GerConfigObject
        {
            int nr = 0;
            foreach (T item in collection)
            {
                nr = Math.Max(nr, Math.Max(item.GuiNr, item.Nr));
            }

            return ++nr;
        }

        /// <summary>
        /// Returns copiedItem.Name unchanged if no item in the list has that name yet. Otherwise it
        /// tries "X_Copy1", "X_Copy2", and so on until a name is free.
        /// </summary>
        public static string BuildNewName<T>(this IList<T> collection, T copiedItem) where T : GerConfigObject
        {
            int index = 1;
            string name = copiedItem.Name;
            bool nameExistsAlready = collection.Any(i => i.Name == name);

            while (nameExistsAlready)
            {
                // Before the next counter is added, everything from the last "_Copy" onward is cut
                // off, so the suffixes do not pile up. "A_Copy1" becomes "A_Copy2", not
                // "A_Copy1_Copy2".
                if (!string.IsNullOrEmpty(name) && name.Contains(COPIED_ITEM_NAME_SUFFIX))
                {
                    int found = name.LastIndexOf(COPIED_ITEM_NAME_SUFFIX, StringComparison.Ordinal);
                    name = name.Substring(0, found);
                }

                name = name + COPIED_ITEM_NAME_SUFFIX + index;
                index++;
                nameExistsAlready = collection.Any(i => i.Name == name);
            }

            return name;
        }

        public static T DeleteByGuiNr<T>(this IList<T> list, int guiNr) where T : GerConfigObject
        {
            T obj = list.FindByGuiNr(guiNr);
            if (obj != null)
            {
                list.Remove(obj);
                return obj;
            }

            return null;
        }

        public static T FindByGuiNr<T>(this IList<T> list, int guiNr) where T : GerConfigObject
        {
            // Returns the first match; if several items share a GuiNr, the later ones are never
            // found.
            return list.FirstOrDefault(obj => obj.GuiNr == guiNr);
        }

        public static T DeleteByNr<T>(this IList<T> list, int nr) where T : GerConfigObject
        {
            T obj = list.FindByNr(nr);
            if (obj != null)
            {
                list.Remove(obj);
                return obj;
            }

            return null;
        }

        public static T FindByNr<T>(this IList<T> list, int nr) where T : GerConfigObject
        {
            return list.FirstOrDefault(obj => obj.Nr == nr);
        }

        public static T DeleteByName<T>(this IList<T> list, string name) where T : GerConfigObject
        {
            T obj = list.FindByName(name);
            if (obj != null)
            {
                list.Remove(obj);
                return obj;
            }

            return null;
        }

        public static T FindByName<T>(this IList<T> list, string name) where T : GerConfigObject
        {
            // obj.Name.Equals is called on each item in turn, so an item with a null Name throws
            // when it is reached before a match.
            return list.FirstOrDefault(obj => obj.Name.Equals(name));
        }

        public static T FindByShortName<T>(this IList<T> list, string shortName) where T : GerConfigObject
        {
            // An item with a null ShortName throws in the same way.
            return list.FirstOrDefault(obj => obj.ShortName.Equals(shortName));
        }

        /// <summary>
        /// Add new GerConfigObject to list
        /// if List already contains a dummy object for a object with the nummer as the given object
        /// overwrite the dummy object with the given object
        /// so the data will synchronized with this object
        /// </summary>
        /// <param name="list"></param>
        /// <param name="obj">new object<paranref name="T"/></param>
        public static void AddByNr<T>(this IList<T> list, T obj, string user) where T : GerConfigObject
        {
            // Look for a dummy object with Nr as in the given object
            T dummyObject = list.FindByNr(obj.Nr);
            // if there is one use the copyInto methode to copy the given object into the dummy object
            if (dummyObject != null && dummyObject.IsDummyObject)
            {
                // A dummy placeholder keeps its identity: the new object's data is copied into it
                // and obj itself is not added. Anything that already points to the dummy stays
                // valid.
                obj.copyInto(dummyObject, user);
                return;
            }

            // if no dummy object exists add the new object to the list
            list.Add(obj);
        }

        /// <summary> 
        /// Finds a GerConfigObject in the list with the given nr.
        /// If the object isn't found, a dummy object will be created and added to the list.
        /// </summary>
        public static T GetByNr<T>(this IList<T> list, int nr, GerConfigElement parentElement) where T : GerConfigObject, new()
        {
            // Numbers of 0 or below never create a dummy and can return null. parentElement is
            // only used when a dummy is created.
            T obj = list.FindByNr(nr);

            if (obj == null && nr > 0)
            {
                obj = new T();
                obj.pRef = parentElement.CreateGerConfigElementReference();
                obj.initialize();
                obj.Nr = nr;
                obj.GuiNr = nr;
                // The "dummy-" prefix and IsDummyObject mark the placeholder. AddByNr later fills
                // it in place instead of adding a duplicate.
                obj.Name = "dummy-" + obj.getDefaultName(nr);
                obj.ShortName = obj.shortenNameToShortName(obj.Name);
                obj.IsDummyObject = true;

                list.Add(obj);
            }

            return obj;
        }

        /// <summary> 
        /// Finds a GerConfigObject in the list with the given nr.
        /// If the object isn't found, a dummy object will be created and added to the list.
        /// </summary>
        public static T GetByGuiNr<T>(this IList<T> list, int guiNr, GerConfigElement parentElement) where T : GerConfigObject, new()
        {
            // Same as GetByNr, but matches on GuiNr; the dummy it creates gets the same value for
            // both Nr and GuiNr.
            T obj = list.FindByGuiNr(guiNr);

            if (obj == null && guiNr > 0)
            {
                obj = new T();
                obj.pRef = parentElement.CreateGerConfigElementReference();
                obj.initialize();
                obj.Nr = guiNr;
                obj.GuiNr = guiNr;
                obj.Name = "dummy-" + obj.getDefaultName(guiNr);
                obj.ShortName = obj.shortenNameToShortName(obj.Name);
                obj.IsDummyObject = true;

                list.Add(obj);
            }

            return obj;
        }

        /// <summary>
        /// Get the first free nummber for a new Object
        /// </summary>
        /// <returns></returns>
        public static int NextFreeNr<T>(this IList<T> list) where T : GerConfigObject
        {
            int returnVal;

            // Returns 1 higher than the highest Nr or GuiNr. An empty list gives 1.
            returnVal = GetMaxNrOrGuiNr(list);

            // quick and ugly hack for special case where there is only 1 instance and its number is 1
            // this would produce 0 as highest gui nr because 1 is a default value for fixed vt objects
            // so in this case we return 1
            if (list.Count == 1 && returnVal == 1)
                return 1;

            return ++returnVal;
        }

        /// <summary>
        /// Gets next nummber for new Object based on highest existing nr
        /// </summary>
        /// <returns></returns>
        public static int NextNr<T>(this IList<T> list) where T : GerConfigObject
        {
            return GetMaxNrOrGuiNr(list) + 1;
        }

        /// <summary>
        /// Gets next nummber for new object from highest object name number
        /// </summary>
        /// <returns></returns>
        public static int NextNrFromNames<T>(this IList<T> list) where T : GerConfigObject
        {
            // Starts at 1, so an empty list gives 1. Names numbered 3 and 7 give 8.
            int highestFound = 1;

            foreach (T obj in list)
            {
                int nr = obj.getNrFromName();

                if (nr >= highestFound)
                    highestFound = nr + 1;
            }

            return highestFound;
        }

        /// <summary>
        /// Checks if number is already existing in list
        /// </summary>
        /// <returns>true if number is unknown, false if number already exists</returns>
        public static bool CheckByNr<T>(this IList<T> list, GerConfigObject gco) where T : GerConfigObject
        {
            foreach (T obj in list)
            {
                // Items with the same ConfigID as gco count as the object itself, so an object is
                // never reported as a duplicate of itself.
                if (!obj.ConfigID.Equals(gco.ConfigID))
                    if (obj.Nr == gco.Nr)
                        return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if all numbers are unique in the list
        /// </summary>
        /// <returns></returns>
        public static bool CheckByNr<T>(this IList<T> list) where T : GerConfigObject
        {
            // Compares every pair of items, so the cost grows with the square of the list length.
            for (int i = 0; i < list.Count; i++)
            {
                T obj = list[i];

                if (!list.CheckByNr(obj))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Takes the elements from the list where the nr is lower or equal the specified max value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="maxNr"></param>
        /// <returns></returns>
        public static List<T> Take<T>(this IList<T> list, int maxNr) where T : GerConfigObject
        {
            List<T> newGerList = new List<T>();

            foreach (T gco in list)
            {
                if (gco.Nr <= maxNr)
                    newGerList.Add(gco);
            }

            return newGerList;
        }

        /// <summary>
        /// Gets the highest number in the list
        /// </summary>
        /// <returns></returns>
        public static int GetMaxNr<T>(this IList<T> list) where T : GerConfigObject
        {
            // Returns -1 for an empty list, so "GetMaxNr() + 1" gives 0 for the first item.
            int max = -1;

            foreach (T gco in list)
            {
                max = Math.Max(gco.Nr, max);
            }

            return max;
        }

        /// <summary>
        /// Gets the highest GUI number in the list
        /// </summary>
        /// <returns></returns>
        public static int GetMaxGuiNr<T>(this IList<T> list) where T : GerConfigObject
        {
            int max = -1;

            foreach (T gco in list)
            {
                max = Math.Max(gco.GuiNr, max);
            }

            return max;
        }

        /// <summary>
        /// Gets the first free number in the list
        /// </summary>
        /// <returns></returns>
        public static int GetFirstFreeNr<T>(this IList<T> list, uint maxInstancesCount) where T : GerConfigObject
        {
            var allNrs = new List<int>();

            foreach (T gco in list)
            {
                allNrs.Add(gco.Nr);
            }

            allNrs.Sort();

            for (int ind = 0; ind < maxInstancesCount; ind++)
            {
                if (ind < allNrs.Count)
                {
                    // Assumes distinct, positive, ascending Nrs. The first position whose value is
                    // higher than expected marks a free number.
                    if (allNrs[ind] > ind + 1)
                    {
                        return ind + 1;
                    }
                }
                else
                {
                    return ind + 1;
                }
            }

            return -1;
        }

        /// <summary> 
        /// Copies the object at the given position and returns the copy.
        /// </summary>
        public static T AddCopy<T>(this IList<T> list, int index, string user) where T : GerConfigObject
        {
            var obj = list[index];

            return list.AddCopy(obj, user);
        }

        /// <summary>
        /// Copies the given object and adds the copy after the original object.
        /// </summary>
        public static T AddCopy<T>(this IList<T> list, T obj, string user) where T : GerConfigObject
        {
            // The clone gets its own new ConfigID and numbers one above the current maximum. This
            // keeps it distinct from its source in ID lookups and number checks.
            var copy = (T)obj.Clone(obj.pRef, true, user);

            copy.ConfigID = System.Guid.NewGuid().ToString();
            // For an empty list, GetMaxGuiNr and GetMaxNr return -1, so this step would give the
            // number 0.
            copy.GuiNr = list.GetMaxGuiNr() + 1;
            copy.Nr = list.GetMaxNr() + 1;

            // The new Nr is appended to the names, so a copy of "Foo" with Nr 5 becomes "Foo_5".
            copy.Name = copy.Name + "_" + copy.Nr;
            copy.ShortName = copy.ShortName + "_" + copy.Nr;

            // These assignment properties are cleared on the copy: nullable ones become null and
            // int ones become 0. Types without the property are skipped.
            SetPropertyToNull(copy, "NrVA", 0);
            SetPropertyToNull(copy, "NrGV", 0);
            SetPropertyToNull(copy, "NrOTEC", 0);
            SetPropertyToNull(copy, "NrSISI", 0);
            SetPropertyToNull(copy, "NrMOTION", 0);

            // Add puts the copy at the end of the list, not next to the original.
            list.Add(copy);

            return copy;
        }

        /// <summary> 
        /// Copies the object at the given position and returns the GerModifiedObjectReference of the copied object.
        /// </summary>
        public static GerModifiedObjectReference AddCopy2<T>(this IList<T> list, int index, string user) where T : GerConfigObject
        {
            return list.AddCopy2(list[index], user);
        }

        /// <summary>
        /// Copies the given object and returns the GerModifiedObjectReference of the copied object.
        /// </summary>
        public static GerModifiedObjectReference AddCopy2<T>(this IList<T> list, T obj, string user) where T : GerConfigObject
        {
            var copy = list.AddCopy(obj, user);

            return new GerModifiedObjectReference { ID = copy.ConfigID, Type = copy.GetType(), Action = ModifyActionType.newObj_0 };
        }

        public static void MoveRange<T>(this IList<T> list, int targetIndex, int[] itemIndexesToMove) where T : GerConfigObject
        {
            // Nothing moves if the target is one of the selected positions.
            if (itemIndexesToMove.Contains(targetIndex))
                return;

            var sortedItemIndexes = itemIndexesToMove.ToList();
            sortedItemIndexes.Sort();

            // Items below the target are moved up first, then items above it are moved down. Both
            // steps use the same sorted indexes taken before any move.
            list.MoveItemsUp(sortedItemIndexes, targetIndex);
            list.MoveItemsDown(sortedItemIndexes, targetIndex);
        }

        public static bool MoveUp<T>(this IList<T> list, T item, bool exchangeGuiNr) where T : GerConfigObject
        {
            // If the item is not in the list, the index is -1; MoveDown then passes -2. Move
            // rejects both, so nothing changes and the result is false.
            int index = list.GetMoveIndex(item);

            return list.Move(index, exchangeGuiNr);
        }

        public static bool MoveDown<T>(this IList<T> list, T item, bool exchangeGuiNr) where T : GerConfigObject
        {
            int index = list.GetMoveIndex(item);

            // "Down" swaps the item with the one before it, so the pair starts at index - 1.
            return list.Move(index - 1, exchangeGuiNr);
        }

        public static bool MoveUp<T>(this IList<T> list, int index, bool exchangeGuiNr) where T : GerConfigObject
        {
            return list.Move(index, exchangeGuiNr);
        }

        public static bool MoveDown<T>(this IList<T> list, int index, bool exchangeGuiNr) where T : GerConfigObject
        {
            return list.Move(index - 1, exchangeGuiNr);
        }

        /// <summary>
        /// The new object takes over the Nr and GuiNr of the item at index, and every item from
        /// that Nr upward is shifted up by 1. The loop runs from the highest number down, so no two
        /// items ever share a Nr while it runs.
        /// </summary>
        public static List<GerModifiedObjectReference> InsertAndRenumber<T>(this IList<T> list, T newObj, int index) where T : GerConfigObject
        {
            List<T> tmpList = new List<T>();
            tmpList.AddRange(list);
            List<GerModifiedObjectReference> retVal = new List<GerModifiedObjectReference>();

            // Insert at index
            // => Increment items after index
            if (list.Count > 0)
            {
                // index must be valid for a non-empty list. For an empty list, newObj is added
                // with the numbers it already has.
                T selectedObj = list[index];
                newObj.Nr = selectedObj.Nr;
                newObj.GuiNr = selectedObj.GuiNr;

                // NextFreeNr - 1 is the highest Nr or GuiNr in use. The single-item special case
                // in NextFreeNr can make this 0, so it is raised back to 1.
                int lastObjNr = list.NextFreeNr() - 1;
                if (lastObjNr == 0) // this is a bit dirty, but when we call NextFreeNr, we have no empty list
                {
                    lastObjNr = 1;
                }

                for (int objNrToIncr = lastObjNr; objNrToIncr >= selectedObj.Nr; objNrToIncr--)
                {
                    T obj = list.FindByNr(objNrToIncr);
                    if (obj != null)
                    {
                        obj.Nr++;
                        obj.GuiNr++;

                        GerModifiedObjectReference gmor = new GerModifiedObjectReference(obj.CreateGerBasicReference(), ModifyActionType.updateObj_1);
                        retVal.Add(gmor);
                    }
                }
            }

            // mark new object
            GerModifiedObjectReference gmornew = new GerModifiedObjectReference(newObj.CreateGerBasicReference(), ModifyActionType.newObj_0);

            retVal.Add(gmornew);

            tmpList.Add(newObj);
            // The sort by Nr puts newObj into its numbered position; the list is then filled again
            // in that order.
            tmpList.Sort(new GerConfigObjectComparerByNr<T>());

            list.Clear();
            tmpList.ForEach(list.Add);

            return retVal;
        }

        /// <summary>
        /// Removes the item at index and moves every higher Nr and GuiNr down by 1 to close the
        /// gap. Every object that is renumbered and the deleted one each get an entry in the
        /// returned list.
        /// </summary>
        public static List<GerModifiedObjectReference> DeleteAndRenumber<T>(this IList<T> list, int index) where T : GerConfigObject, new()
        {
            List<T> tmpList = new List<T>();
            tmpList.AddRange(list);
            List<GerModifiedObjectReference> retVal = new List<GerModifiedObjectReference>();

            T selectedObj = list[index];

            // Like in InsertAndRenumber, this is the highest Nr or GuiNr currently in use.
            int lastObjNr = list.NextFreeNr() - 1;

            // Delete at index
            // => decrement items after index
            for (int objNrToDecr = selectedObj.Nr + 1; objNrToDecr <= lastObjNr; objNrToDecr++)
            {
                T obj = list.FindByNr(objNrToDecr);
                if (obj != null)
                {
                    obj.Nr--;
                    obj.GuiNr--;

                    GerModifiedObjectReference gmor = new GerModifiedObjectReference(obj.CreateGerBasicReference(), ModifyActionType.updateObj_1);
                    retVal.Add(gmor);
                }
            }

            // mark deleted object
            GerModifiedObjectReference gmornew = new GerModifiedObjectReference(selectedObj.CreateGerBasicReference(), ModifyActionType.deleteObj_2);
            retVal.Add(gmornew);

            tmpList.Remove(selectedObj);

            list.Clear();
            tmpList.ForEach(list.Add);

            return retVal;
        }
        /// <summary>
        /// Renames the numbers to the position in the list
        /// </summary>
        public static void RearrangeNumbers<T>(this IList<T> list, bool updateNames = true) where T : GerConfigObject
        {
            List<T> tmpList = new List<T>();
            tmpList.AddRange(list);
            for (int i = 0; i < list.Count; ++i)
            {
                T obj = tmpList[i];
                if (updateNames)
                {
                    //update the Name of the Object
                    if (obj.Name != null && obj.Name.Contains("" + obj.Nr))
                        obj.Name = obj.Name.Replace("" + obj.Nr, "" + (i + 1));
                    //update the Shortname of the Object
                    if (obj.ShortName != null && obj.ShortName.Contains("" + obj.Nr))
                        obj.ShortName = obj.ShortName.Replace("" + obj.Nr, "" + (i + 1));
                }
                // update the Gui number
                obj.GuiNr = i + 1;
                // update the number
                obj.Nr = i + 1;
            }

            // After renumbering, the Nr values already match the list order, so this sort keeps
            // the existing order.
            var sorted = tmpList.OrderBy(x => x.Nr);

            list.Clear();
            sorted.ToList().ForEach(list.Add);
        }

        /// <summary>
        /// Renames the numbers to the position in the list
        /// </summary>
        public static void RearrangeNumbers<T>(this IList<T> list, bool updateNames, bool checkNumbers) where T : GerConfigObject
        {
            if (checkNumbers)
            {
                // only rearrange when necessary
                if (!list.CheckByNr())
                    RearrangeNumbers(list, updateNames);
            }
            else
            {
                RearrangeNumbers(list, updateNames);
            }
        }

        /// <summary>
        /// Only the IDs listed in newOrderIdList are kept. Items whose ConfigID is not listed are
        /// dropped, and an ID that matches nothing is skipped.
        /// </summary>
        public static void RearrangeObjects<T>(this IList<T> list, List<string> newOrderIdList) where T : GerConfigObject
        {
            List<T> newOrderList = new List<T>();

            foreach (string id in newOrderIdList)
            {
                foreach (T obj in list)
                {
                    if (obj.ConfigID.Equals(id))
                    {
                        newOrderList.Add(obj);
                        break;
                    }
                }
            }

            list.Clear();
            newOrderList.ForEach(list.Add);
        }

        /// <summary>
        /// run all registered checkers/validators
        /// </summary>
        /// <param name="listToCheck">a list of GerConfigObject or ICheckable objects</param>
        /// <param name="usecase">for optional checker: use case specification</param>
        /// <param name="checkResults">for collecting check results</param>
        /// <param name="recursive">check recursive child objects or not</param>
        /// <returns>true, if all checks passed</returns>
        public static bool Check<T>(this IList<T> listToCheck, CheckUseCase usecase, CheckList checkResults, bool recursive)
        {
            bool result = true;

            // When no checker is registered, the list always passes.
            if (GerConfigObject.Checker != null)
                result = GerConfigObject.Checker.Check(listToCheck, usecase, checkResults, recursive);

            return result;
        }

        /// <summary>
        /// Starts at 0, so an empty list or one with only negative numbers gives 0.
        /// </summary>
        private static int GetMaxNrOrGuiNr<T>(IList<T> list) where T : GerConfigObject
        {
            int nextFreeNr = 0;

            foreach (T obj in list)
            {
                if (obj.GuiNr > nextFreeNr)
                    nextFreeNr = obj.GuiNr;
                if (obj.Nr > nextFreeNr)
                    nextFreeNr = obj.Nr;
            }

            return nextFreeNr;
        }

        /// <summary>
        /// Sets the property of the object to null if its PropertyType is generic (Nullable), otherwise to the value
        /// </summary>
        /// <param name="obj">obj to write</param>
        /// <param name="propName">name of property</param>
        /// <param name="val">value</param>
        private static void SetPropertyToNull(object obj, string propName, object val)
        {
            System.Reflection.PropertyInfo pinfo = obj.GetType().GetProperty(propName);
            if (pinfo != null)
            {
                // A generic property type here means Nullable<int>, which takes null; any other
                // type gets val, so the property must accept an int.
                if (pinfo.PropertyType.IsGenericType)
                    pinfo.SetValue(obj, null, null);
                else
                    pinfo.SetValue(obj, val, null);
            }
        }

        private static void MoveItemsDown<T>(this IList<T> list, IList<int> sortedIndexes, int targetIndex) where T : GerConfigObject
        {
            var itemsToMoveDown = GetItemsToMoveDown(targetIndex, sortedIndexes);

            if (itemsToMoveDown.Count > 0)
            {
                // Moves start from the item closest to the target; that way the index of each item
                // still to be moved does not change during the loop.
                for (int itemIndex = itemsToMoveDown.Count - 1; itemIndex >= 0; itemIndex--)
                {
                    // Items below the target end up just above it, so the target item follows
                    // directly after the moved block.
                    int newTargetIndex = targetIndex - (itemsToMoveDown.Count - itemIndex);
                    list.MoveOneItem(itemsToMoveDown[itemIndex], newTargetIndex, 1);
                }
            }
        }

        private static void MoveItemsUp<T>(this IList<T> list, IList<int> sortedIndexes, int targetIndex) where T : GerConfigObject
        {
            var itemsToMoveUp = GetItemsToMoveUp(targetIndex, sortedIndexes);

            for (int itemIndex = 0; itemIndex < itemsToMoveUp.Count; itemIndex++)
            {
                int newTargetIndex = targetIndex + itemIndex;
                list.MoveOneItem(itemsToMoveUp[itemIndex], newTargetIndex, -1);
            }
        }

        /// <summary>
        /// Moves the item one place per step by swapping neighbours and also swaps GuiNr each time.
        /// If step points away from the target, the loop never ends.
        /// </summary>
        private static void MoveOneItem<T>(this IList<T> list, int sourceIndex, int targetIndex, int step) where T : GerConfigObject
        {
            while (targetIndex != sourceIndex)
            {
                if (step > 0)
                    list.MoveUp(sourceIndex, true);
                else
                    list.MoveDown(sourceIndex, true);

                sourceIndex = sourceIndex + step;
            }
        }

        private static List<int> GetItemsToMoveDown(int targetIndex, IList<int> sortedIndexes)
        {
            return sortedIndexes.Where(index => targetIndex > index).ToList();
        }

        private static List<int> GetItemsToMoveUp(int targetIndex, IList<int> sortedIndexes)
        {
            return sortedIndexes.Where(index => targetIndex < index).ToList();
        }

        private static int GetMoveIndex<T>(this IList<T> list, T item) where T : GerConfigObject
        {
            if (!list.Contains(item))
                return -1;

            return list.IndexOf(item);
        }

        private static bool Move<T>(this IList<T> list, int index, bool exchangeGuiNr) where T : GerConfigObject
        {
            // index is the first item of an adjacent pair, so it must leave room for index + 1.
            if (index >= 0 && index < list.Count - 1)
            {
                List<T> tmpList = new List<T>();
                tmpList.AddRange(list);

                // The two items are swapped and then take each other's Nr, so the Nr values keep
                // their positions. The sort by Nr afterward keeps the new order.
                tmpList.Reverse(index, 2);
                tmpList.ExchangeNumbers(index);

                if (exchangeGuiNr)
                    tmpList.ExchangeGuiNr(index);

                tmpList.Sort(new GerConfigObjectComparerByNr<T>());
                list.Clear();

                foreach (T obj in tmpList)
                {
                    list.Add(obj);
                }

                return true;
            }

            return false;
        }

        private static void ExchangeGuiNr<T>(this IList<T> list, int index) where T : GerConfigObject
        {
            int tmpGuiNr = list[index].GuiNr;
            list[index].GuiNr = list[index + 1].GuiNr;
            list[index + 1].GuiNr = tmpGuiNr;
        }

        private static void ExchangeNumbers<T>(this IList<T> list, int index) where T : GerConfigObject
        {
            int tmpNr = list[index].Nr;
            list[index].Nr = list[index + 1].Nr;
            list[index + 1].Nr = tmpNr;
        }
    }
}
