using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using Telririo.Shared.FastData;

namespace com.telririo.datamodel.ger.logic
{
    /// <summary>
    /// This class descibes relations between element types,
    /// e.g. which element type is a child type of another type and 
    /// which element types lock eachother, etc.
    /// </summary>
    public static class ElementTypes
    {
        /// <summary>
        /// Dictionary of parent-child relations. Key = Parent type, value = list of child types.
        /// </summary>
        private static readonly FastSortedDictionary<string, List<Type>> PARENT_CHILD_RELATION = new FastSortedDictionary<string, List<Type>>();

        /// <summary>
        /// List of all config-element-types per type that depend on the type.
        /// The first entry of each row is the basic type, the following entries are the types locked together with it.
        /// </summary>
        private static readonly Type[][] ALL_TYPES_LOCK_RELATION = new Type[][]
        {
            new[] { typeof(Projekt), typeof(Kalender), typeof(FavoritenBaum), typeof(Netzelemente) },
            new[] { typeof(OfficeSystemBibliothek) },
            new[] { typeof(DruckVorlagenSystem) },
            new[] { typeof(StatusKonfiguration) },
            new[] { typeof(ProjektAllgemeines) },
            new[] { typeof(JautTemplates) },
            new[] { typeof(JautTemplate) },
            
            new[] { typeof(Knoten), typeof(Kalender), typeof(Schaltuhr) },
            new[] { typeof(KnotenVersion), typeof(Kalender), typeof(Schaltuhr), typeof(KnotenGv), typeof(Knotenplan), typeof(KnotenVv), typeof(KnotenVa), typeof(KnotenMva), typeof(KnotenQa), typeof(KnotenSys), typeof(KnotenSiSi), typeof(KnotenStg), typeof(VALogik), typeof(VAQuelltextModul), typeof(VACQuelltextModul), typeof(VABibliothekModul) },
            new[] { typeof(OfficeMetaVersionedComponent) },
            new[] { typeof(OfficeMetaComponentVersion), typeof(OfficeMetaComponentGui), typeof(VALogik), typeof(VAQuelltextModul), typeof(VACQuelltextModul), typeof(VABibliothekModul) },
            new[] { typeof(Motion) },
            new[] { typeof(MotionVersion) },
            new[] { typeof(Netz) },
            new[] { typeof(NetzVersion), typeof(Netzplan) },
            new[] { typeof(Segment) },
            new[] { typeof(VorbelegungenSystem), typeof(Kalender) },
            new[] { typeof(DruckVorlage) },
            new[] { typeof(Subsystem) },
            new[] { typeof(SubsystemVersion) },
            new[] { typeof(CentralKnotenAnschluss) },
            new[] { typeof(CentralKnotenAnschlussVersion) },
            new[] { typeof(KnotenAnschlussOCITVersion) },
            new[] { typeof(KnotenAnschlussModemXKomFVersion) },
            new[] { typeof(KnotenAnschlussModemXKomVersion) },
            new[] { typeof(KnotenAnschlussNComVersion) },
            new[] { typeof(KnotenAnschlussCantoVersion) },
            new[] { typeof(KnotenAnschlussBefa15_17Version) },
            new[] { typeof(KnotenAnschlussBefa5_12Version) },
            new[] { typeof(KnotenAnschlussOCITInstationVersion) },
             
            new[] { typeof(CentralNetzDetektor) },
            new[] { typeof(CentralNetzDetektorVersion) },
            new[] { typeof(AnfoDetektorVersion) },
            new[] { typeof(MeldDetektorVersion) },
            new[] { typeof(SonderMeldung) },
            new[] { typeof(SonderMeldungVersion) },
            new[] { typeof(ZentralenKnoten) },
            new[] { typeof(ZentralenKnotenVersion) },

            new[] { typeof(SiplJob) }, new[] { typeof(IntersectionJob) }, new[] { typeof(FdRemoteUpdatePlan) },
            new[] { typeof(FdRemoteUpdatePlanVersion) }, new [] {typeof(APBibliothek)}
        };

        /// <summary>
        /// Fills the parent-child map from the ParentTargetType attributes on every type in the
        /// lock table, so a type with that attribute but absent from the table is never registered
        /// as a child.
        /// </summary>
        static ElementTypes()
        {
            foreach (var set in ALL_TYPES_LOCK_RELATION)
            {
                foreach (var entry in set)
                {
                    // Inherited attributes are ignored (inherit is false), so a subclass counts as
                    // a child only if it declares ParentTargetType itself.
                    var attributes = entry.GetCustomAttributes(typeof(ParentTargetTypeAttribute), false);
                    if (attributes.Length > 0)
                    {
                        foreach (ParentTargetTypeAttribute a in attributes)
                        {
                            List<Type> childTypes;
                            // The map is keyed by the parent's type name, not by its Type, so
                            // parents are matched by simple name only.
                            if (PARENT_CHILD_RELATION.ContainsKey(a.ElementTypeName))
                            {
                                childTypes = PARENT_CHILD_RELATION[a.ElementTypeName];
                            }
                            else
                            {
                                // Every parent list starts with Attachment, so any parent that has
                                // at least one child type also accepts attachments.
                                childTypes = new List<Type>(new[] { typeof(Attachment) });
                                PARENT_CHILD_RELATION[a.ElementTypeName] = childTypes;
                            }
                            // A type listed in several rows is added once per row, so the same
                            // child can appear more than once in a parent's list.
                            childTypes.Add(entry);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get a list of all element types.
        /// </summary>
        /// <returns>List of element types.</returns>
        public static List<Type> GetAllElementTypes()
        {
            // Returns the types in table order, with each type kept only once even when it appears
            // in several rows (Kalender appears in four).
            List<Type> list = new List<Type>();
            foreach(var ts in ALL_TYPES_LOCK_RELATION)
            {
                foreach(var t in ts)
                {
                    if (!list.Contains(t))
                    {
                        list.Add(t);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Get a list of all basic types. Basic types are the first types of each lock relation.
        /// </summary>
        /// <returns>A list of basic element types.</returns>
        public static List<Type> GetBasicTypes()
        {
            List<Type> list = new List<Type>();
            foreach (var ts in ALL_TYPES_LOCK_RELATION)
            {
                // Skips empty rows, which have no basic type.
                if (ts.Length > 0)
                {
                    var t = ts[0];
                    if (!list.Contains(t))
                    {
                        list.Add(t);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Get all child-types for the given type.
        /// </summary>
        /// <param name="parent">Type for whih to get the child types.</param>
        /// <returns>List of child types for the given type.</returns>
        public static IList<Type> GetChildTypes(Type parent)
        {
            // An unknown parent gives a new empty list.
            List<Type> list = new List<Type>();
            if (PARENT_CHILD_RELATION.ContainsKey(parent.Name))
            {
                // Returns the shared list held in the map, not a copy, so callers that change it
                // change the relation for everyone.
                list = PARENT_CHILD_RELATION[parent.Name];
            }
            return list;
        }

        /// <summary>
        /// Get the types that directly or indirectly dependend on the given type t and must be used to lock / unlock.
        /// </summary>
        /// <param name="t">Get a list of types to be locked for this type.</param>
        /// <returns>List of types ist (type + additional types recursively from the types that are already added)</returns>
        public static List<List<Type>> GetDependantLockTypes(Type t)
        {
            // One result row per table row that contains t, each a copy of the whole row. For
            // example, Kalender yields four rows: those headed by Projekt, Knoten, KnotenVersion
            // and VorbelegungenSystem.
            List<List<Type>> resultList = new List<List<Type>>();

            foreach( var list in ALL_TYPES_LOCK_RELATION)
            {
                foreach( var listType in list )
                {
                    if(t == listType)
                    {
                        var resultSubList = new List<Type>();
                        resultSubList.AddRange(list);
                        resultList.Add(resultSubList);
                        // Stops scanning the current row after the first match, so a row that
                        // repeats t is still returned only once.
                        break;
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Check if the given type is a basic type.
        /// </summary>
        /// <param name="type">Search for theis type.</param>
        /// <returns>True if the given type IS a basic type or false otherwise.</returns>
        public static bool IsTypeBasicType(Type type)
        {
            // Rebuilds the basic type list on every call.
            return GetBasicTypes().Contains(type);
        }

        /// <summary>
        /// Check if g the given type type is a child type of the given parrent type.
        /// </summary>
        /// <param name="type">Type that is checked if it is a child.</param>
        /// <param name="parentType">Parent type of the type.</param>
        /// <returns>True if the given "type" is a child of the given parent or false otherwise.</returns>
        public static bool IsTypeChildType(Type type, Type parentType)
        {
            return GetChildTypes(parentType).Contains(type);
        }

        /// <summary>
        /// Check if ther given type is dependend, directly or indirectly on a basic type.
        /// </summary>
        /// <param name="type">Type to check if a basic type depends on it.</param>
        /// <returns>True if the given type is part of a lock relation and is not a basic type itself.</returns>
        public static bool IsTypeDependentOnBasicType(Type type)
        {
            foreach( var list in ALL_TYPES_LOCK_RELATION)
            {
                // True if the type appears anywhere in a row and is never the head of any row.
                // Types such as VALogik, which appear only after the first position, return true.
                if(list.Any(t => t == type &&  !IsTypeBasicType(t)))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
