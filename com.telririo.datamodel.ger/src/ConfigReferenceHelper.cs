using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using Telririo.Common.Logging;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Single shared instance created lazily on first access to Instance. The constructor is
    /// protected, so it can only be instantiated from subclasses.
    /// </summary>
    public class ConfigReferenceHelper
    {
        private static ConfigReferenceHelper _instance = null;
        private readonly LogService _log = new LogService(typeof(ConfigReferenceHelper));
        
        protected ConfigReferenceHelper()
        {

        }

        public static ConfigReferenceHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ConfigReferenceHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Resolves a GerConfigObjectReference to the corresponding GerConfigObject with the help of the GerListWorkspace.
        /// </summary>
        public GerConfigObject ResolveConfigObject(GerConfigObjectReference reference)
        {

            // Never throws for an unresolvable reference. A null reference, a null workspace, a
            // missing object or a non-GerConfigObject result each log a warning and return null.
            GerConfigObject resolvedConfigObject = null;
            if (reference != null)
            {
                IWorkspaceReader workspace = reference.Workspace; 
                if (workspace != null)
                {
                    if (workspace.objectExists(reference.ID, reference.objID))
                    {
                        GerBasicObject resolvedObject = workspace.getObject(reference);

                        if (resolvedObject is GerConfigObject)
                        {
                            resolvedConfigObject = resolvedObject as GerConfigObject;
                        }
                        else
                        {
                            _log.WarnFormat("unexpected type: object reference {0} is pointing to a {1} which is no GerConfigObject ", reference, resolvedObject.GetType().Name);
                        }


                    }
                    else
                    {
                        _log.WarnFormat("not resolvable: object reference could not be resolved: {0}", reference);
                    }
                }
                else
                {
                    _log.WarnFormat("workspace null: object reference could not be resolved: {0}", reference);
                }
            }
            else
            {
                _log.Warn("reference null: object reference could not be resolved");
            }
            return resolvedConfigObject;
        }

        /// <summary>
        /// Resolves a GerConfigObjectReference to the corresponding GerConfigElement with the help of the GerListWorkspace.
        /// </summary>
        public GerConfigElement ResolveConfigElement(GerConfigObjectReference reference)
        {
            GerConfigElement resolvedConfigElement = null;
            if (reference != null)
            {
                IWorkspaceReader workspace = reference.Workspace;
                if (workspace != null)
                {
                    // Only checks that the ID exists. The element is then fetched by the
                    // reference's Type.
                    if (workspace.elementExists(reference.ID))
                    {
                        resolvedConfigElement = workspace.get(reference.ID, reference.Type);
                    }
                    else
                    {
                        _log.WarnFormat("not resolvable: element of object reference could not be resolved: {0}", reference);
                    }
                }
                else
                {
                    _log.WarnFormat("workspace null: element of object reference could not be resolved: {0}", reference);
                }
            }
            else
            {
                _log.Warn("reference null: element of object reference could not be resolved");
            }
            return resolvedConfigElement;
        }

        /// <summary>
        /// Resolves a GerConfigElementReference to the corresponding GerConfigElement with the help of the GerListWorkspace.
        /// </summary>
        public GerConfigElement ResolveConfigElement(GerConfigElementReference reference)
        {
            GerConfigElement resolvedConfigElement = null;
            if (reference != null)
            {
                IWorkspaceReader workspace = reference.Workspace;
                // A workspace whose ToString contains "Disposed" is treated as unusable and logged
                // under the same message as a null workspace.
                if (workspace != null && !workspace.ToString().Contains("Disposed"))
                {
                    if (workspace.elementExists(reference.ID))
                    {
                        resolvedConfigElement = workspace.get(reference.ID, reference.Type);
                    }
                    else
                    {
                        _log.WarnFormat("not resolvable: element reference could not be resolved: {0}", reference);
                    }
                }
                else
                {
                    _log.WarnFormat("workspace null: element reference could not be resolved: {0}", reference);
                }
            }
            else
            {
                _log.Warn("reference null: element reference could not be resolved");
            }
            return resolvedConfigElement;
        }

        


        /// <summary>
        /// Resolves GerConfigElementReferences of an element to the corresponding Projekt/Netz/Knoten Elements with the help of the GerListWorkspace.
        /// This also includes the version/zustand/zeitbereich references given by the referenced project/netz/knoten.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="checkOnly">if true, only the presence of an element that does not fit is check. if false, the references are actually set such, that they fit.</param>
        /// <returns>0, if element properly references only actual Knoten_Version/Zustaende/Zeitbereiche otherwise -1 or 1 (check not passed, passed)</returns>
        private static int KnotenReferencesMakeFitKnotenZuordnung(IWorkspaceReader workspace, GerConfigElement element, bool checkOnly)
        {
            #region GET CURRENTLY REFERENCED KNOTEN VERSIONS OF SEGMENT

            // get current netz for current element - if it is not a Segment or MotionVersion, end method
            NetzVersion currNetz = null;

            // Only a NetzVersion, or a Segment or MotionVersion whose NetzVersionRef resolves,
            // gets a current netz. Any other element returns 0 at the check below, unchanged.
            if (element is NetzVersion)
            {
                currNetz = element as NetzVersion;
            }
            else
            {
                GerConfigElementReference currNetzRef = null;
                if (element is Segment)
                {
                    currNetzRef = ((Segment)element).NetzVersionRef;
                } 
                else if (element is MotionVersion)
                {
                    currNetzRef = ((MotionVersion)element).NetzVersionRef;
                }

                if (currNetzRef != null && workspace.elementExists(currNetzRef.ID))
                {
                    currNetz = workspace.get(currNetzRef.ID, currNetzRef.Type) as NetzVersion;
                }
            }

            if (currNetz == null)
            {
                return 0;
            }

            // get all current references of the segment
            List<ReferenceByRef> currReferences = element.getReferencesByRef(true);

            // get all Kversionen associated with the netz version the element is referenced to
            List<GerConfigElementReference> currKvList = currNetz.FindKnotenVersionReferences();

            // fetch Kzustaende and Kzeitbereiche for these Kversionen
            var kZustandGerIndexEntries = new List<GerIndexEntry>();
            var kZeitbereichGerIndexEntries = new List<GerIndexEntry>();
            var kVersionsGerIndexEntries = new List<GerIndexEntry>();
            // Kversionen missing from the workspace are skipped. References into their zustaende
            // or zeitbereiche then find no candidate and stay unfitted.
            foreach (var Kvers in currKvList)
            {
                if (workspace.elementExists(Kvers.ID))
                {
                    kVersionsGerIndexEntries.Add(workspace.getIndexEntry(Kvers.ID, Kvers.Type));
                    // KnotenGv entries under a Kversion are its Kzustaende and KnotenVv entries
                    // its Kzeitbereiche. All Kversionen are pooled into one candidate list per
                    // type.
                    kZustandGerIndexEntries.AddRange(workspace.getFilteredIndex(Kvers.ID, typeof(KnotenGv)));
                    kZeitbereichGerIndexEntries.AddRange(workspace.getFilteredIndex(Kvers.ID, typeof(KnotenVv)));
                }
            }


            #endregion

            #region SET REFERENCES ACCORDINGLY

            // Not reset per reference, so it keeps the last MakeFit result.
            int found = 0;
            int result = 0;

            foreach (ReferenceByRef currReference in currReferences)
            {
                // References without an OriginalValue are left untouched.
                if (currReference.OriginalValue != null)
                {
                    GerBasicReference basicRef = currReference.OriginalValue;

                    // redirect netz references to current ifc netz with same max majorversion
                    if (basicRef.Type == typeof(NetzVersion) && !basicRef.ID.Equals(currNetz.ConfigID))
                    {
                        var newElement = new List<GerIndexEntry>();
                        newElement.Add(currNetz.CreateGerIndexEntry());

                        found = MakeFit(workspace, checkOnly, newElement, currReference, basicRef);
                    }

                        // redirect references to Kzustand which are no longer zustands of the current Netz/Kversion to current zustands
                    else if (basicRef.Type == typeof(KnotenGv) && kZustandGerIndexEntries.All(e => e.ID != basicRef.ID))
                    {
                        found = MakeFit(workspace, checkOnly, kZustandGerIndexEntries, currReference, basicRef);
                    }

                        // redirect references to Kzeitbereich which are no longer zeitbereiche of the current Netz/Kversion to current zeitbereiche
                    else if (basicRef.Type == typeof(KnotenVv) && kZeitbereichGerIndexEntries.All(e => e.ID != basicRef.ID))
                    {
                        found = MakeFit(workspace, checkOnly, kZeitbereichGerIndexEntries, currReference, basicRef);
                    }
                        // redirect references to Kversion which are no longer kversions of the current Netz to current kversions
                    else if (basicRef.Type == typeof(KnotenVersion) && kVersionsGerIndexEntries.All(e => e.ID != basicRef.ID))
                    {
                        found = MakeFit(workspace, checkOnly, kVersionsGerIndexEntries, currReference, basicRef);
                    }


                    // In check mode the first misfit ends the loop. Otherwise every reference is
                    // visited and re-pointed.
                    if (found != 0)
                    {
                        if (found == -1)
                        {
                            result = -1;
                            break;
                        }
                        else
                        {
                            result = 1;
                            if (checkOnly)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            #endregion

            return result;
        }

        /// <summary>
        /// Sets a certain reference accordingly to its data type..
        /// </summary>
        /// <param name="cow">Workspace to work on.</param>
        /// <param name="checkOnly">if true, only the presence of an element that does not fit is check. if false, the references are actually set such, that they fit.</param>
        /// <param name="possibleElementsNew">The list in which to search for a new Kzustand/Kzeitbereich/netz Version.</param>
        /// <param name="basicRef">BasicReference of the reference originally merged to the Element</param>
        /// <param name="basicRefByRef">The reference by ref containing the Basic Reference in the element itself.</param>
        private static int MakeFit(IWorkspaceReader cow, bool checkOnly, List<GerIndexEntry> possibleElementsNew, ReferenceByRef basicRefByRef, GerBasicReference basicRef)
        {
            // Returns 1 when a replacement was set, or would be set in check mode, and 0 when none
            // fits. When the old element is gone, only a NetzVersion reference can be re-pointed,
            // to the first NetzVersion entry in the list. Any other reference returns 0 at once.
            int found = 0;
            // Check if the element the ref is referencing to even exists. 
            // If not, there is no old element which might identify the new element.
            // This is naturally true, if the original element is a netz version. 
            if (!cow.elementExists(basicRef.ID))
            {
                // only for netz version we are allowed to set just any new netz version... 
                if (basicRef.Type.Equals(typeof(NetzVersion)))
                {
                    foreach (GerIndexEntry identifiedElemNew in possibleElementsNew)
                    {
                        if (identifiedElemNew.Type.Equals(typeof(NetzVersion)))
                        {
                            found = SetActualValueOrCheckOnlyOldElemNull(checkOnly, basicRef, basicRefByRef, identifiedElemNew);
                            break;
                        }
                    }
                }
                else // if the reference is not that of a netz, and we can't identify the element based on the old reference as it has been deleted => invalid reference
                {
                    found = 0;
                    return found;
                }
            }
            else // if the element the reference was original referencing to does still exist
            {
                // get the actual element the reference is pointing to currently

                GerConfigElement resolvedElement = cow.get(basicRef.ID, basicRef.Type);

                
                // Only records whether the first pass matched, so the fallback pass runs only when
                // it found nothing.
                bool stopAfterFirst = false; // set to true, if identified... break after setting reference since now we want only one valid reference

                foreach (GerIndexEntry identifiedElemNew in possibleElementsNew)
                {

                    var compEntry1 = cow.getIndexEntry(identifiedElemNew.pRef.ID, identifiedElemNew.pRef.Type);
                    var compEntry2 = cow.getIndexEntry(resolvedElement.pRef.ID, resolvedElement.pRef.Type);

                    // The first pass compares parent entries, not the candidates themselves.
                    // KnotenVersion and NetzVersion candidates must have the same parent as the
                    // old element. Other types need the same parent one level further up. C# binds
                    // && tighter than ||, so each line is one condition.
                    if (identifiedElemNew.Type.Equals(typeof(KnotenVersion)) && compEntry1.ID.Equals(compEntry2.ID) ||
                        !identifiedElemNew.Type.Equals(typeof(KnotenVersion)) && compEntry1.pRef.ID.Equals(compEntry2.pRef.ID) ||
                        identifiedElemNew.Type.Equals(typeof(NetzVersion)) && compEntry1.ID.Equals(compEntry2.ID)
                    )// if ID of the possible new entry matches ID of old entry (in kVersion case ID is combination of NR, ZN and PROJEKT..
                    {
                        stopAfterFirst = true;
                        found = SetActualValueOrCheckOnly(cow, checkOnly, basicRef, basicRefByRef, identifiedElemNew);

                        break;
                    }
                }

                if(!stopAfterFirst)
                {
                    //alternative, set all old referenceslike ...
                    foreach (GerIndexEntry identifiedElemNew in possibleElementsNew)
                    {
                        var compEntry1 = cow.getIndexEntry(identifiedElemNew.pRef.ID, identifiedElemNew.pRef.Type);
                        var compEntry2 = cow.getIndexEntry(resolvedElement.pRef.ID, resolvedElement.pRef.Type);
                        if (
                            identifiedElemNew.Type.Equals(typeof(KnotenVersion)) && IdentifyKnotenVersions(identifiedElemNew, resolvedElement.CreateGerIndexEntry()) ||
                            !identifiedElemNew.Type.Equals(typeof(KnotenVersion)) && IdentifyKnotenVersions(compEntry1, compEntry2)
                           )
                        {
                            found = SetActualValueOrCheckOnly(cow, checkOnly, basicRef, basicRefByRef, identifiedElemNew);

                            break;
                        }
                    }
                }

            }

            return found;
        }

        /// <summary>
        /// True only when both entries are KnotenVersion and agree by EqualNrZNr. A missing type
        /// match on either side gives false.
        /// </summary>
        private static bool IdentifyKnotenVersions(GerIndexEntry entry1, GerIndexEntry entry2)
        {
            return entry1.Type.Equals(typeof(KnotenVersion)) && entry2.Type.Equals(typeof(KnotenVersion)) &&
                    entry1.EqualNrZNr(entry2);
        }

        /// <summary>
        /// For object references, the object is moved into the new element. It uses the object with
        /// the same objID there, or else follows the old object's ModelPath. Returns 0 when neither
        /// yields an object.
        /// </summary>
        private static int SetActualValueOrCheckOnly(IWorkspaceReader cow, bool checkOnly, GerBasicReference basicRef, ReferenceByRef basicRefByRef, GerIndexEntry elementNew)
        {
            int found = 0;

            if (basicRef is GerConfigObjectReference)
            {
                var objRef = basicRef as GerConfigObjectReference;
                if (cow.objectExists(objRef.ID, objRef.objID))
                {
                    GerBasicObject actualObject = cow.getObject(objRef);
                    GerConfigElement newElement = cow.get(elementNew.ID, elementNew.Type);
                    GerBasicObject newObject = null; // new object corresponding to the found element

                    // if a configobject with the new element's id exists, then use it
                    if (cow.objectExists(elementNew.ID, objRef.objID))
                    {
                        newObject = cow.getObject(actualObject.CreateGerBasicReference(), newElement.CreateGerBasicReference());
                    }
                    else // if a configobjects with the new element's id does NOT exist, use the model path to navigate
                    {

                        // get the model path from the netzobjekt, session, tndm, etc, without the knoten yet.
                        var epath = ((GerCoreObject) actualObject).ModelPath;


                        if (epath != null)
                        {
                            newObject = cow.getObject(newElement, epath) as GerBasicObject;
                        }
                    }

                    if (newObject != null)
                    {
                        found = 1;
                        if(checkOnly)
                        {
                            return found;
                        }
                        basicRefByRef.ActualValue = newObject.CreateGerConfigObjectReference();
                    }
                    else
                    {
                        found = 0; // entry missing, element not found
                        return found;
                    }
                }
                else
                {
                    found = 1; // entry missing, element not found
                    return found;
                }
            }
            else if (basicRef is GerConfigElementReference)
            {
                // Check mode reports a fit without touching the element.
                if(checkOnly)
                {
                    found = 1;
                    return found;
                }
                // A new element reference carries the new ID but keeps the type and workspace of
                // the original reference.
                GerConfigElementReference elemRef = new GerConfigElementReference();
                        elemRef.ID = elementNew.ID;
                        elemRef.Type = basicRef.Type;
                        elemRef.Workspace = basicRef.Workspace;

                        basicRefByRef.ActualValue = elemRef;
                        found = 1;
            }

            return found;
        }

        /// <summary>
        /// Used only when the old element no longer exists. Returns 1 for object and element
        /// references and 0 for any other reference kind.
        /// </summary>
        private static int SetActualValueOrCheckOnlyOldElemNull(bool checkOnly, GerBasicReference basicRef, ReferenceByRef basicRefByRef, GerIndexEntry elementNew)
        {
            int found = 0;

            if (basicRef is GerConfigObjectReference || basicRef is GerConfigElementReference)
            {
                found = 1;
                if (checkOnly)
                {
                    return found;
                }
                // Changes the ID on the existing ActualValue in place instead of creating a new
                // reference, so ActualValue must already be set. Types and workspace stay as they
                // were.
                basicRefByRef.ActualValue.ID = elementNew.ID;
            }

            return found;
        }

        // Returns 0, if each reference points to an Element which is derived from the currently referenced netzversions, otherwise 1 if an invalid reference has been found.
        public static int KnotenReferencesNotFitKnotenZuordnung(IWorkspaceReader workspace, GerConfigElement element)
        {
            return KnotenReferencesMakeFitKnotenZuordnung(workspace, element, true);
        }

        /// <summary>
        /// Applies the changes and always returns true, whatever was found or changed.
        /// </summary>
        public static bool KnotenReferencesMakeFitKnotenZuordnung(IWorkspaceReader workspace, GerConfigElement element)
        {
            KnotenReferencesMakeFitKnotenZuordnung(workspace, element, false);
            return true;
        }


        /// <summary>
        /// Checks whether a given reference points to an actually existing element in the given Workspace.
        /// If this is not the case, the reason of failure is given back, corresponding to the BrokenRefTypes
        /// enumaration. If there's more than one reason for failing, the last matching test is given.
        /// </summary>
        public static BrokenRefType ValidateObjectRef(GerBasicReference reference, IWorkspaceReader cow, string elementId, string projektId)
        {
            // A null reference counts as VALID.
            BrokenRefType result = BrokenRefType.VALID;

            if (reference != null)
            {
                // object reference or element reference both have ids..
                if (reference is GerConfigElementReference || reference is GerConfigObjectReference)
                {
                    // The object check runs only after the element check passed. The first failing
                    // step decides the result.
                    result = ValidateElementRef(reference, cow, projektId);

                    // if this reference is good, check if the obj reference is as well
                    if (result == BrokenRefType.VALID && reference is GerConfigObjectReference)
                    {
                        var objRef = reference as GerConfigObjectReference;
                        if (!cow.objectExists(objRef.ID, objRef.objID))
                        {
                            result = BrokenRefType.OBJECT_NOT_EXISTING;
                        }
                    }
                }
                else
                { // .. references by value, just a guid without anything else.
                    // A by-value reference holds only the object ID, so it is looked up inside the
                    // element given by elementId.
                    if (reference != null && !cow.objectExists(elementId,reference.ID))
                    {
                        result = BrokenRefType.OBJECT_NOT_EXISTING;
                    }
                }
            }

            return result;
        }

        public static BrokenRefType ValidateElementRef(GerBasicReference reference, IWorkspaceReader cow, string projektId)
        {
            // if the refernce is a basiv reference return true, since thhis just means "None" in gerudb, which is always valid
            if (reference == null || reference.GetType().Equals(typeof(GerBasicReference)))
            {
                return BrokenRefType.VALID;
            }
            var refId = reference.ID;

            var guidEmpty = Guid.Empty;
            // or guid 0 , which is always valid as well...

            if (refId.Equals(guidEmpty.ToString()) || reference.ID.Equals(projektId))
            {
                return BrokenRefType.VALID;
            }
            // check if the element exists at all
            if (!cow.elementExists(reference.ID))
            {
                return BrokenRefType.ELEMENT_NOT_EXISTING;
            }
            // get the element entry via id
            GerIndexEntry entry = cow.getIndexEntry(reference.ID, reference.Type);

            if (entry == null)
            {
                return BrokenRefType.ELEMENT_NOT_EXISTING;
            }

            // A deleted index entry still exists, so this reports ELEMENT_DELETED rather than
            // ELEMENT_NOT_EXISTING.
            if (entry.Deleted)
            {
                return BrokenRefType.ELEMENT_DELETED;
            }

            // finally check if it is part of a config project still
            List<Type> stopAt = new List<Type>();
            stopAt.Add(typeof(Projekt));
            GerBasicReferenceList<GerIndexEntry> parents = cow.getParent(reference, stopAt);

            if (parents != null && parents.ContainsRefId(projektId))
            {
                return BrokenRefType.VALID;
            }

            return BrokenRefType.ELEMENT_NOT_IN_THIS_PROJEKT;
        }

        /// <summary>
        /// Result of ValidateObjectRef and ValidateElementRef. Only VALID means every check passed.
        /// </summary>
        public enum BrokenRefType
        {
            ELEMENT_NOT_EXISTING, 
            ELEMENT_NOT_IN_THIS_PROJEKT, 
            ELEMENT_DELETED,
            OBJECT_NOT_EXISTING,
            VALID,}
    }
}
