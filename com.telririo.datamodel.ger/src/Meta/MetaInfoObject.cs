/*
 * A member slot: Id is (owning element or type number, slot number) and TypeCode is the member's
 * type number. It also has flags for lists and for expansion stopped by a repeated type, and it
 * lists the references pointing at it.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class MetaInfoObject: MetaInfoAbstractItem
    {
        #region private variables
        private bool isListObject;
        private bool recursive;
        #endregion

        #region public properties

        /// <summary>
        /// True when AddSubObjects did not descend because the member's type repeats an enclosing
        /// type.
        /// </summary>
        public bool Recursive
        {
            get
            {
                return recursive;
            }
            set
            {
                recursive = value;
            }
        }

        public bool IsListObject
        {
            get
            {
                return isListObject;
            }
            set
            {
                isListObject = value;
            }
        }

        /// <summary>
        /// Filled by ElementRepository.CreateElementRefTargets and merged by
        /// MetaModel.AddFileInfoToModel.
        /// </summary>
        private List<MetaInfoReference> referencedBy = new List<MetaInfoReference>();

        public List<MetaInfoReference> ReferencedBy
        {
            get
            {
                return referencedBy;
            }
            set
            {
                referencedBy = value;
            }
        }
        #endregion
        /// <summary>
        /// Example: "MetaObj: Items[] (4.3) of type 9".
        /// </summary>
        public override string ToString()
        {
            return String.Format("MetaObj: {0} ({1}.{2}) of type {3}", this.Name, this.Id.ElementNr, this.Id.Nr, this.TypeCode);
        }


    }
}
