/*
 * Builds one shared index of the variable references found in editor window metadata, and answers
 * lookups from it. GetReferences holds a single lock while it first scans every component of the
 * object's containing KnotenStg that has not been scanned yet. The scan walks each object's window
 * pages and editors and records their combo-value and grid-label references as GenRefDef entries.
 * Each entry is stored twice: in refByCache under the variable it points at, and in refToCache
 * under the component and object that hold the editor. The lookup then returns the entries whose
 * target matches the object's component type, StvType and Nr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public static class GenRefCache
    {
        /// <summary>
        /// Guards all three static collections. Only GetReferences takes the lock, so the private
        /// caching methods depend on being reached from inside it.
        /// </summary>
        static readonly object syncLock = new object();

        /// <summary>
        /// ConfigIDs of components already scanned. This class never removes entries, so each
        /// component is indexed at most once while the process runs.
        /// </summary>
        static HashSet<string> cachedComponents = new HashSet<string>();
        static Dictionary<RefTargetKeyDef, List<GenRefDef>> refByCache = new Dictionary<RefTargetKeyDef, List<GenRefDef>>();
        static Dictionary<RefSourceKeyDef, List<GenRefDef>> refToCache = new Dictionary<RefSourceKeyDef, List<GenRefDef>>();
        
        public static List<GenRefDef> GetReferences(OfficeGenericObject genObj)
        {
            lock (syncLock)
            {
                // A null object skips the lock body and gets a fresh empty list.
                if (genObj != null)
                {
                    OfficeGenericComponent component = genObj.GetParentComponent();
                    // Indexing must run before the lookup so that references from components not
                    // yet scanned are included. A ContainingElement that is not a KnotenStg
                    // becomes null here, and then nothing is indexed.
                    ReCacheKnotenStg(genObj.ContainingElement as KnotenStg);
                    var targetKey = new RefTargetKeyDef(component.Typ, component.StvType, genObj.Nr);
                    var sourceKey = new RefSourceKeyDef(component.ConfigID, genObj.Nr);

                    List<GenRefDef> refByVarRefList = null;
                    // On a miss, a new empty list is returned without being stored. On a hit, the
                    // cached list instance itself is returned, so callers share it with the cache.
                    if (!refByCache.TryGetValue(targetKey, out refByVarRefList))
                    {
                        refByVarRefList = new List<GenRefDef>();
                    }

                    return refByVarRefList;
                }
            }

            return new List<GenRefDef>();
        }

        private static void ReCacheKnotenStg(KnotenStg knotenStg)
        {
            if (knotenStg == null)
            {
                return;
            }

            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

            sw.Start();
            foreach (OfficeGenericComponent component in knotenStg.ComponentList)
            {
                // If two components in the list share a ConfigID, only the first one met is
                // indexed.
                if (!cachedComponents.Contains(component.ConfigID))
                {
                    CacheComponent(component);
                }
            }

            sw.Stop();
        }

        private static void CacheComponent(OfficeGenericComponent comp)
        {
            // The ConfigID is marked before the component's objects are walked.
            cachedComponents.Add(comp.ConfigID);

            foreach (OfficeGenericObject genObj in comp.ObjectList)
            {
                CacheObject(comp, genObj);
            }
        }

        private static void CacheObject(OfficeGenericComponent parentComp, OfficeGenericObject genObj)
        {
            // Cache object
            var metaWin = genObj.GetMetaWindow(false);

            // A null window from GetMetaWindow(false) means this object contributes no references.
            if (metaWin == null)
            {
                return;
            }

            foreach (var page in metaWin.PageList)
            {
                foreach (var edit in page.EditorList)
                {
                    // Grid editors add one combo-value reference per column, tagged with its
                    // column index, plus one label reference for the grid itself with no column.
                    // Other editors add only a combo-value reference.
                    if (edit.IsGrid)
                    {
                        // Add editors references in table
                        for (int i = 0; i < edit.TableColCount; i++)
                        {
                            var colEdit = edit.GetEditorInTable(i);
                            CacheEditorRef(parentComp, genObj, page, edit, GenVarRefType.ComboValue, colEdit.GetComboValuesMetaVarReference(), i);
                        }

                        CacheEditorRef(parentComp, genObj, page, edit, GenVarRefType.Label, edit.GetLabelMetaVarReference());
                    }
                    else
                    {
                        CacheEditorRef(parentComp, genObj, page, edit, GenVarRefType.ComboValue, edit.GetComboValuesMetaVarReference());
                    }
                }
            }
        }

        private static void CacheEditorRef(OfficeGenericComponent parentComp, OfficeGenericObject parentObj, OfficeMetaWindowPage page, 
            OfficeMetaEditorDescription edit, GenVarRefType refType, OfficeMetaVariableReference varRef, int? column = null)
        {
            if (varRef != null)
            {
                StgKomponenteType targetStgKomponenteType = varRef.CmpType;
                // A reference whose component type is UNKNOWN_0 is keyed under the parent
                // component's own type.
                if (targetStgKomponenteType == StgKomponenteType.UNKNOWN_0)
                    targetStgKomponenteType = parentComp.Typ;

                // The same GenRefDef instance goes into both maps.
                GenRefDef genRef = new GenRefDef(refType, varRef, parentComp.ConfigID, parentObj.Nr, page.Nr, edit.Nr, column);
                // StvNr is cast to StvType so this key has the same shape as the one GetReferences
                // builds from component.StvType and genObj.Nr.
                var targetKey = new RefTargetKeyDef(targetStgKomponenteType, (StvType)varRef.StvNr, varRef.VarId);
                AddToRefByCache(targetKey, genRef);

                var sourceKey = new RefSourceKeyDef(parentComp.ConfigID, parentObj.Nr);
                AddToRefToCache(sourceKey, genRef);
            }
        }

        private static void AddToRefByCache(RefTargetKeyDef targetKey, GenRefDef value)
        {
            List<GenRefDef> list = null;
            if (refByCache.TryGetValue(targetKey, out list))
            {
                list.Add(value);
            }
            else
            {
                list = new List<GenRefDef>() { value };
                refByCache.Add(targetKey, list);
            }
        }

        private static void AddToRefToCache(RefSourceKeyDef sourceKey, GenRefDef value)
        {
            List<GenRefDef> list = null;
            if (refToCache.TryGetValue(sourceKey, out list))
            {
                list.Add(value);
            }
            else
            {
                list = new List<GenRefDef>() { value };
                refToCache.Add(sourceKey, list);
            }
        }
    }

    public class RefTargetKeyDef
    {
        public readonly StgKomponenteType CompType;
        public readonly StvType StvNr;
        public readonly int ObjectNr;

        public RefTargetKeyDef(StgKomponenteType compType, StvType stvNr, int objectNr)
        {
            this.CompType = compType;
            this.StvNr = stvNr;
            this.ObjectNr = objectNr;
        }

        public override int GetHashCode()
        {
            // Weighted sum of the three field hashes. It must stay consistent with Equals, which
            // compares the same three fields, or dictionary lookups miss.
            return this.CompType.GetHashCode() + 2 * this.StvNr.GetHashCode() + 3 * this.ObjectNr.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            RefTargetKeyDef key = obj as RefTargetKeyDef;
            if (key == null)
            {
                return false;
            }

            return this.CompType == key.CompType
                && this.StvNr == key.StvNr
                && this.ObjectNr == key.ObjectNr;
        }
    }

    public class RefSourceKeyDef
    {
        public readonly string CompId;
        public readonly int ObjectNr;

        public RefSourceKeyDef(string compId, int objectNr)
        {
            this.CompId = compId;
            this.ObjectNr = objectNr;
        }

        public override bool Equals(object obj)
        {
            RefSourceKeyDef key = obj as RefSourceKeyDef;
            if (key == null)
            {
                return false;
            }

            return this.CompId == key.CompId
                && this.ObjectNr == key.ObjectNr;
        }

        public override int GetHashCode()
        {
            // CompId must not be null, because its GetHashCode runs every time the key is stored
            // or looked up.
            return this.CompId.GetHashCode() + 3 * this.ObjectNr.GetHashCode();
        }
    }

    public class GenRefDef
    {
        public readonly GenVarRefType RefType;
        public readonly OfficeMetaVariableReference TargetVarRef;
        public readonly string CompId;
        public readonly int ObjectNr;
        public readonly int PageNr;
        public readonly int EditorNr;
        /// <summary>
        /// Column index inside a grid for combo-value references. It is null for label references
        /// and for editors that are not grids.
        /// </summary>
        public readonly int? Column;

        public GenRefDef(GenVarRefType refType, OfficeMetaVariableReference targetVarRef, string compId, 
            int objectNr, int pageNr, int editorNr, int? column = null)
        {
            this.RefType = refType;
            this.TargetVarRef = targetVarRef;
            this.CompId = compId;
            this.ObjectNr = objectNr;
            this.PageNr = pageNr;
            this.EditorNr = editorNr;
            this.Column = column;
        }
    }

}
