/*
 * Walks up the parent chain from an object to find the nearest element of a requested type,
 * optionally one that matches a specific element reference. A core object that is not itself an
 * element is first resolved through its pRef by ConfigReferenceHelper. The element walk then
 * follows pRef.HardReference until it finds a match, reaches a null pRef or reaches a reference
 * that points to the virtual root. A separate overload walks index entries instead, asking each
 * entry's Workspace for the parent entry. Each search returns null or default when nothing
 * matches.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public class ParentElementFinder
    {
        private GerCoreObject coreObject;

        public GerCoreObject CoreObject
        {
            get
            {
                return coreObject;
            }
        }

        public ParentElementFinder(GerBasicObject aBasicObject)
        {
            coreObject = aBasicObject;
        }

        /// <summary>
        /// Virtual, so subclasses can change the search; it starts from the object given to the
        /// constructor.
        /// </summary>
        public virtual ElementType FindUp<ElementType>() where ElementType : GerConfigElement
        {
            return FindUp<ElementType>(coreObject);
        }

        public static ElementType FindUp<ElementType>(GerCoreObject coreObject) where ElementType : GerConfigElement
        {
            return FindUp<ElementType>(coreObject, null);
        }

        public static ElementType FindUp<ElementType>(GerCoreObject coreObject, GerConfigElementReference searchedElementReference) where ElementType : GerConfigElement
        {
            ElementType result = default(ElementType);

            if (coreObject != null)
            {
                GerConfigElement configElement = null;

                if (coreObject is GerConfigElement)
                {
                    configElement = (GerConfigElement) coreObject;
                }
                else
                {
                    // A non-element object is never tested itself; the search starts at the
                    // element its parent reference resolves to.
                    configElement = ConfigReferenceHelper.Instance.ResolveConfigElement(coreObject.pRef);
                }

                result = FindUp<ElementType>(configElement, searchedElementReference);
            }

            return result;
        }

        public static ElementType FindUp<ElementType>(GerConfigElement configElement) where ElementType : GerConfigElement
        {
            return FindUp<ElementType>(configElement, null);
        }

        public static ElementType FindUp<ElementType>(GerConfigElement configElement, GerConfigElementReference searchedElementReference) where ElementType : GerConfigElement
        {
            ElementType result = default(ElementType);

            if (configElement != null)
            {
                GerConfigElement currentConfigElement = configElement;

                // The starting element is tested first, so an element that already has the
                // requested type is returned as it is.
                while (currentConfigElement != null && result == null)
                {
                    if (currentConfigElement is ElementType)
                    {
                        // When a reference is given, only an element whose freshly created
                        // reference Equals it is accepted; other elements of the type are passed
                        // over and the walk continues upward.
                        if (searchedElementReference == null || searchedElementReference.Equals(currentConfigElement.CreateGerConfigElementReference()))
                        {
                            result = (ElementType) currentConfigElement;

                            // Returns to the loop test, which ends the loop because result is now
                            // set.
                            continue;
                        }
                    }

                    if (currentConfigElement != null)
                    {
                        if (currentConfigElement.pRef != null)
                        {
                            // The virtual root is never examined; reaching it ends the walk
                            // without a result.
                            if (!currentConfigElement.pRef.IsPointingToVirtualRoot)
                            {
                                currentConfigElement = currentConfigElement.pRef.HardReference;
                            }
                            else
                            {
                                currentConfigElement = null;
                            }
                        }
                        else
                        {
                            currentConfigElement = null;
                        }
                    }
                }
            }

            return result;
            
        }

        /// <summary>
        /// Uses exact Type equality, so subclasses of ElementType do not match here, unlike the
        /// `is` test in the element overloads. It returns the index entry, not the element.
        /// </summary>
        public static GerIndexEntry FindUp<ElementType>(GerIndexEntry indexEntry) where ElementType : GerConfigElement
        {
            GerIndexEntry result = null;

            GerIndexEntry currentIndexEntry = indexEntry;

            while (currentIndexEntry != null && result == null)
            {
                if (currentIndexEntry.Type == typeof(ElementType))
                {
                    result = currentIndexEntry;
                }
                else
                {
                    if (currentIndexEntry.pRef.IsPointingToVirtualRoot)
                    {
                        currentIndexEntry = null;
                    }
                    else
                    {
                        // The parent entry is looked up in the entry's workspace by the parent's
                        // ID and type; a null result ends the loop.
                        currentIndexEntry = currentIndexEntry.Workspace.getIndexEntry(currentIndexEntry.pRef.ID, currentIndexEntry.pRef.Type);
                    }
                }
            }

            return result;
        }

    }
}
