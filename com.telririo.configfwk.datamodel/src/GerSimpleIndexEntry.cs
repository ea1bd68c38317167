/*
 * A minimal index entry: a GerConfigElementReference with a Deleted flag, ordered by ID and
 * labelled SimpleIndex.
 */
using System;
using com.telririo.configfwk.datamodel.logic;
using Telririo.Annotations;

namespace com.telririo.configfwk.datamodel
{
    [Serializable]
    public class GerSimpleIndexEntry : GerConfigElementReference, IComparable
    {
        #region Ger0 IndexData

        // cf. GerCore.xml GerSimpleIndexEntry

        /// <param name="Deleted" type="bool" optional="false"默认="0" range="0 1"/>

        protected bool deletedField;
        public bool Deleted
        {
             get { return deletedField; }
             set { deletedField = value; }
        }


        #endregion


        #region IComparable

        /// <summary>
        /// Orders by the ID's own CompareTo. obj is expected to be a GerSimpleIndexEntry. Being
        /// virtual, a subclass may order entries differently.
        /// </summary>
        public virtual int CompareTo([NotNull] object obj)
        {
            var entry = obj as GerSimpleIndexEntry;
            return ID.CompareTo(entry.ID);
        }

        #endregion

        #region GerCoreObject overrides

        /// <summary>
        /// Supplies the fixed label SimpleIndex for the base class to use.
        /// </summary>
        protected override string GetReferenceTypeLabel()
        {
            return "SimpleIndex";
        }

        #endregion
    }
}
