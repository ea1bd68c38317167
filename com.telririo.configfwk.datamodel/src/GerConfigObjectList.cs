using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel.extensions;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// List of numbered objects (Nr, GuiNr, Name) with the lookups and renumbering the editors use.
    /// </summary>
    [Serializable]
    public class GerConfigObjectList<T> : GerBasicList<T>, IGerConfigObjectList where T : GerConfigObject
    {
        private ListFilterCriteriaType listFilterCriteria;

        /// <summary>
        /// The sort key of the items; it is handed on to each item, whose CompareTo uses it.
        /// </summary>
        public ListFilterCriteriaType ListFilterCriteria
        {
            get { return listFilterCriteria; }
            set
            {
                listFilterCriteria = value;
                foreach (T item in this)
                    item.ListFilterCriteria = value;
            }
        }

        /// <summary>
        /// The object with this ConfigID, or null.
        /// </summary>
        public T find(string configId)
        {
            return ListOfGerCoreObjectExtensions.FindById(this, configId);
        }

        public T findByNr(int nr)
        {
            return ListOfGerConfigObjectExtensions.FindByNr(this, nr);
        }

        /// <summary>
        /// Removes the object with this ConfigID and returns it, or null if there is none.
        /// </summary>
        public T delete(string configId)
        {
            T obj = find(configId);
            if (obj != null)
                Remove(obj);
            return obj;
        }

        public int nextNr()
        {
            return ListOfGerConfigObjectExtensions.NextNr(this);
        }

        public int getMaxNr()
        {
            return ListOfGerConfigObjectExtensions.GetMaxNr(this);
        }

        public int getMaxGuiNr()
        {
            return ListOfGerConfigObjectExtensions.GetMaxGuiNr(this);
        }

        public int nextFreeNr()
        {
            return ListOfGerConfigObjectExtensions.NextFreeNr(this);
        }

        public void RearrangeNumbers()
        {
            RearrangeNumbers(true);
        }

        public void RearrangeNumbers(bool updateNames)
        {
            ListOfGerConfigObjectExtensions.RearrangeNumbers(this, updateNames);
        }

        public void rearrangeObjects(List<string> newOrderIDList)
        {
            ListOfGerConfigObjectExtensions.RearrangeObjects(this, newOrderIDList);
        }

        /// <summary>
        /// A name made of the prefix and the lowest number from 1 that no object uses yet, e.g.
        /// "Page2" when "Page1" exists.
        /// </summary>
        public string GetName(string prefix)
        {
            int nr = 1;
            while (this.Any(obj => obj.Name == prefix + nr))
                nr++;
            return prefix + nr;
        }

        public bool MoveUp(T item, bool exchangeGuiNr)
        {
            return ListOfGerConfigObjectExtensions.MoveUp(this, item, exchangeGuiNr);
        }

        public bool MoveDown(T item, bool exchangeGuiNr)
        {
            return ListOfGerConfigObjectExtensions.MoveDown(this, item, exchangeGuiNr);
        }

        public bool MoveUp(int index, bool exchangeGuiNr)
        {
            return ListOfGerConfigObjectExtensions.MoveUp(this, index, exchangeGuiNr);
        }

        public bool MoveDown(int index, bool exchangeGuiNr)
        {
            return ListOfGerConfigObjectExtensions.MoveDown(this, index, exchangeGuiNr);
        }

        public void MoveRange(int targetIndex, int[] itemIndexesToMove)
        {
            ListOfGerConfigObjectExtensions.MoveRange(this, targetIndex, itemIndexesToMove);
        }

        public void sortByNr()
        {
            Sort(new GerConfigObjectComparerByNr<T>());
        }

        public List<GerModifiedObjectReference> InsertAndRenumber(T newObj, int index)
        {
            return ListOfGerConfigObjectExtensions.InsertAndRenumber(this, newObj, index);
        }

        public GerModifiedObjectReference addCopy2(int index, string user)
        {
            return ListOfGerConfigObjectExtensions.AddCopy2(this, index, user);
        }

        public bool check(CheckUseCase usecase, CheckList checkResults, bool recursive)
        {
            return ListOfGerConfigObjectExtensions.Check(this, usecase, checkResults, recursive);
        }

        public Type getElementType()
        {
            return typeof(T);
        }

        public List<IObjectIndexEntry> getList()
        {
            return this.Cast<IObjectIndexEntry>().ToList();
        }

        // Explicit, so that the extension FindByNr<T> that returns T stays the one callers get.
        IObjectIndexEntry IGerConfigObjectList.FindByNr(int nr)
        {
            return findByNr(nr);
        }

        IObjectIndexEntry IGerConfigObjectList.FindId(string id)
        {
            return find(id);
        }
    }
}
