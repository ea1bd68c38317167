/*
 * Tracks where one core object sits in a model tree. It holds an internal id that is unique within
 * the process, a link to the direct parent, and the ModelTransition that leads from that parent to
 * this object. Walking the DirectParent chain upward, it finds the nearest GerCoreObject or
 * GerConfigElement ancestor and builds the model path as a root-first list of transitions, which
 * three string properties render in different formats. Ids come from a static counter read under a
 * lock. The id, the parent link and the cache flag are kept out of binary serialization, so a
 * deserialized instance gets a new id lazily on its first read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Telririo.Annotations;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Class that encapuslates management for one GerCoreObject
    /// </summary>
    [Serializable]
    internal class CoreData
    {
        /// <summary>
        /// Starts at -1 and is never serialized. A deserialized instance holds 0 here, because
        /// field initializers don't run then, and the InternalId getter treats that 0 as unset.
        /// </summary>
        [NonSerialized]
        private long _internalId = -1;
        // CoreData State
        private static long _internalIdCounter = 1;
        private static readonly object IDLOCK = new object();


        public CoreData()
        {
            SetInternalId();
        }


        #region private methods

        /// <summary>
        /// Returns the next available internal id
        /// </summary>
        private static long GetNextInternalId()
        {
            // The lock makes the read-and-increment atomic, so two threads constructing objects at
            // the same moment never receive the same id.
            lock (IDLOCK)
                return _internalIdCounter++;
        }

        #endregion

        /// <summary>
        /// Refresh properties of input element. This metho is invoked for the content of an input element after
        /// this element has been added to a composed element.
        /// </summary>
        /// <param name="target"></param>
        public void UpdateHierarchyMetaData(ICoreData target)
        {
            // Correction is delegated only when one of the two links is missing; a target with
            // both set is left untouched. This instance's own state plays no part.
            if (target.DirectParent == null || target.Transition == null)
                ObjectChangeHandler.CorrectCoreDataDirectParentAndTransition(target);
        }


        [NonSerialized]
        private ICoreData _directParent;


        [XmlIgnore]
        public ICoreData DirectParent
        {
            get { return _directParent; }
            set { _directParent = value; }
        }


        private ModelTransition _transition;

        [XmlIgnore]
        public ModelTransition Transition
        {
            get { return _transition; }
            set { _transition = value; }
        }


        [XmlIgnore]
        public long InternalId
        {
            get
            {
                // Covers both the -1 from the initializer and the 0 left by deserialization. A new
                // id is drawn once and then kept.
                if (_internalId <= 0)
                    SetInternalId();

                return _internalId;
            }
        }


        /// <summary>
        /// Sets the internal id for this coredata
        /// </summary>
        public void SetInternalId()
        {
            // Each call draws a fresh counter value, so calling this again replaces the id instead
            // of restoring the old one.
            _internalId = GetNextInternalId();
        }


        /// <summary>
        /// Helper method to find the parent GerCoreObject for this coredata
        /// </summary>
        /// <returns>null if no GerCoreObject could be found</returns>
        public GerCoreObject FindParentGerCoreObject(ICoreData coreData)
        {
            var parent = coreData.DirectParent;
            // Starts at the given object's parent, not at the object itself, and climbs until a
            // GerCoreObject is met or the chain ends. In the second case null falls out of the
            // as-cast.
            while (!(parent is GerCoreObject))
            {
                if (parent == null)
                    break;
                parent = parent.DirectParent;
            }

            return parent as GerCoreObject;
        }


        /// <summary>
        /// Returns the GerConfigElement that contains the model path for this coredata
        /// </summary>
        /// <returns>null if no GerConfigElement exists in modelpath</returns>
        [XmlIgnore]
        public GerConfigElement ContainingElement
        {
            get
            {
                // Without both a parent and a transition the object counts as detached and has no
                // containing element.
                if (_directParent != null && Transition != null)
                {
                    var parent = _directParent;
                    while (!(parent is GerConfigElement))
                    {
                        parent = parent.DirectParent;
                        if (parent == null)
                            break;
                    }

                    return (GerConfigElement)parent;

                }

                return null;
            }
        }


        [XmlIgnore]
        public List<ModelTransition> ModelPath
        {
            get
            {
                var pathToElement = new List<ModelTransition>();

                if (_directParent != null && Transition != null)
                {
                    var parent = _directParent;
                    var transition = Transition;

                    // Each pass prepends the current transition and then moves one level up.
                    // Example: this object has T0 under parent P1 (transition T1), whose parent P2
                    // has transition T2 and no parent. Pass one inserts T0, reads T1 and moves to
                    // P2. Pass two inserts T1, reads T2, finds P2 has no parent and stops, giving
                    // [T1, T0].
                    while (transition != null)
                    {
                        pathToElement.Insert(0, transition);
                        transition = parent.Transition;
                        parent = parent.DirectParent;
                        if (parent == null)
                            break;
                    }
                }

                return pathToElement;
            }
        }


        [XmlIgnore]
        public string ModelPathInstanceString
        {
            get
            {
                return ModelTransition.GetModelPathString(ModelPath, null, null); 
            }
        }


        [XmlIgnore]
        public string ModelPathString
        {
            get
            {
                return ModelTransition.GetModelPathConcatenedString(ModelPath);
            }
        }


        [XmlIgnore]
        public string ModelPathIndexedInstanceString
        {
            get
            {
                string retVal = "";
                // Joins each transition's IndexIdentifiedName with dots, root first. An empty path
                // yields an empty string.
                foreach (var trans in ModelPath)
                {
                    string name = trans.IndexIdentifiedName;
                    if (retVal.Equals(String.Empty))
                        retVal = name;
                    else
                        retVal = retVal + "." + name;
                }

                return retVal;
            }
        }


        [XmlIgnore]
        public bool IsCachedInWorkspace { get { return _isCachedInWorkspace; } set { _isCachedInWorkspace = value; } }
        [NonSerialized]
        private bool _isCachedInWorkspace = false;


        public override string ToString()
        {
            // ModelPathString rebuilds the whole path walk on every call.
            return string.Format(
                "id: {0} cached: {1} path: {2} direct parent: {3}",
                InternalId,
                IsCachedInWorkspace,
                ModelPathString,
                _directParent);
        }

    }
}
