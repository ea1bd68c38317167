/*
 * Element metadata that adds, on top of the shared objects and references, references to child
 * elements and the numbers of parent elements, both filled by ElementRepository when parents are
 * linked.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class MetaInfoElement: MetaInfoBase
    {
        #region private variables
        /// <summary>
        /// References moved out of ReferencesTo by ElementRepository.InspectParentElement.
        /// </summary>
        private List<MetaInfoReference> children = new List<MetaInfoReference>();
        /// <summary>
        /// Nr values of parent elements; AddParent does not skip duplicates.
        /// </summary>
        private List<UInt32> parents = new List<UInt32>();
        #endregion
        #region properties
        public List<MetaInfoReference> Children
        {
            get
            {
                return children;
            }
            set
            {
                children = value;
            }
        }


        public List<UInt32> Parents
        {
            get
            {
                return parents;
            }
            set
            {
                parents = value;
            }
        }

        /// <summary>
        /// Set equal to Nr by ElementRepository.AddElement, which is also the Nr of the element's
        /// MetaInfoType.
        /// </summary>
        private UInt32 typeCode;
        /// <summary>
        /// Typecode of Element (same as nr, but defined for generic handling)
        /// </summary>
        public UInt32 TypeCode
        {
            get
            {
                return typeCode;
            }

            set
            {
                typeCode = value;
            }
        }
        #endregion
        #region public methods

        public override void Clear()
        {
            base.Clear();
            this.children.Clear();
            this.parents.Clear();
        }

        internal void AddParent(UInt32 parentCode)
        {
            this.Parents.Add(parentCode);
        }

        #endregion
    }
}
