/*
 * Builds element metadata from the type metadata in Types. Each type derived from GerConfigElement
 * becomes an element whose numbers match its type. The element's nested member objects are
 * flattened into one numbered list, and its references are copied with dotted path names.
 * InspectElements runs four passes in a fixed order: create all elements, expand each element's
 * objects and references, link parents declared by ParentTargetTypeAttribute, then translate
 * reference targets from type numbers into object numbers. Each later pass looks up other elements
 * or their objects, so the previous pass has to be finished for every element first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class ElementRepository : ModelRepository<MetaInfoElement>
    {
        #region private variables

        /// <summary>
        /// Type metadata the elements are derived from. It is not serialized, so it has to be
        /// assigned (the MetaModel constructor does this) before any inspection runs.
        /// </summary>
        private TypeRepository types;
        /// <summary>
        /// Scratch state for AddSubObjects, shared across calls: it holds the types enclosing the
        /// member being expanded.
        /// </summary>
        private Stack<MetaInfoType> typeStack = new Stack<MetaInfoType>();
        /// <summary>
        /// Separators for the parent list of ParentTargetTypeAttribute, allowing one name per line
        /// or per comma.
        /// </summary>
        private static Char[] SPLITTERS = { '\n', '\r', ',' };

        #endregion
        #region public properties

        [System.Xml.Serialization.XmlIgnore()]
        internal TypeRepository Types
        {
            get
            {
                return types;
            }
            set
            {
                types = value;
            }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Returns the existing element when one is already registered under the type's full name.
        /// A new element takes the type's Nr as both Nr and TypeCode. It also gets an object with
        /// Id (element, 0) that stands for the element itself, and because that object is counted,
        /// members added later start at Nr 2.
        /// </summary>
        private MetaInfoElement AddElement(MetaInfoType mit)
        {
            if (this.ExistsMetaInfo(mit.ModelType))
            {
                return GetMetaInfo(mit.ModelType);
            }

            MetaInfoElement mie = new MetaInfoElement();
            mie.Nr = mit.Nr;
            mie.TypeCode = mit.Nr;
            mie.Name = mit.ModelType.FullName;
            AddMetaInfoToLists(mie);
            
            MetaInfoObject mio = new MetaInfoObject();
            mio.Name = mie.Name; ;
            mio.IsListObject = false;
            mio.Recursive = false;
            mio.TypeCode = mie.TypeCode;
            mio.Id.ElementNr = mie.Nr;
            mio.Id.Nr = 0;
            mie.AddObject(mio);

            return mie;
        }

        public void InspectElements()
        {
            // Pass 1 registers every element before any pass looks another one up.
            foreach (MetaInfoType mit in types.ListMetaInfo)
            {
                if (mit.ModelType.IsSubclassOf(typeof(GerConfigElement)))
                {
                    AddElement(mit);
                }
            }
            foreach (MetaInfoElement mie in this.ListMetaInfo)
            {
                InspectElement(mie);
            }

            // Parents are found by name, so this pass needs all elements. It must come before pass
            // 4, because references moved into Children are no longer in ReferencesTo when targets
            // are translated.
            foreach (MetaInfoElement mie in this.ListMetaInfo)
            {
                InspectParentElement(mie);
            }

            // Each reference is resolved against the target element's objects, so this pass needs
            // every element expanded.
            foreach (MetaInfoElement mie in this.ListMetaInfo)
            {
                CreateElementRefTargets(mie);
            }
        }

        /// <summary>
        /// Turns each target from (element, type number) into (element, object number). It takes
        /// the first object of the target element whose TypeCode equals RefTarget.Nr, and that
        /// object records the reference in ReferencedBy. Example: target (4, 9), where element 4
        /// holds an object of type 9 with Nr 3, becomes (4, 3) with TypeCode 9. This expects
        /// RefTarget.Nr to still hold a type number.
        /// </summary>
        private void CreateElementRefTargets(MetaInfoElement mie)
        {
            foreach (MetaInfoReference mir in mie.ReferencesTo)
            {
                MetaInfoElement targetElement;
                // ElementNr 0 means the target lies inside the same element.
                if (mir.RefTarget.ElementNr == 0)
                {
                    targetElement = mie;
                }
                else
                {
                    targetElement = this.GetMetaInfo(mir.RefTarget.ElementNr);
                }

                // An unknown target element number leaves the reference untouched.
                if (targetElement != null)
                {
                    MetaInfoObject mio = targetElement.GetObjectInfoForType(mir.RefTarget.Nr);
                    if (mio != null)
                    {
                        mir.TypeCode = mir.RefTarget.Nr;
                        mir.RefTarget.Nr = mio.Id.Nr;
                    }
                    else
                    {
                        // No object of the wanted type: the reference keeps its target and is
                        // added to no ReferencedBy.
                        Trace.WriteLine("**** Fehler: Referenzziel nicht gefunden: " + mie + " " + mir);
                        continue;
                    }
                    mio.ReferencedBy.Add(mir);
                }
            }
        }

        /// <summary>
        /// Creates or fetches the element for a single type and runs the expansion and parent
        /// passes for it alone; the target translation is not run here.
        /// </summary>
        internal void InspectElement(Type type)
        {
            MetaInfoType mit = Types.GetMetaInfo(type);
            MetaInfoElement mie = this.AddElement(mit);
            this.InspectElement(mie);
            this.InspectParentElement(mie);
        }


        /// <summary>
        /// Records the Nr of each parent element named by the type's ParentTargetTypeAttribute. If
        /// the parent holds a reference to this element as a whole (object Nr 0), that reference is
        /// moved from its ReferencesTo to its Children.
        /// </summary>
        private void InspectParentElement(MetaInfoElement elemInfo)
        {
            if (!this.Types.ExistsMetaInfo(elemInfo.TypeCode))
            {
                return;
            }

            MetaInfoType mit = this.Types.GetMetaInfo(elemInfo.TypeCode);

            if (mit == null)
            {
                return;
            }

            object[] atts = mit.ModelType.GetCustomAttributes(false);
            if (atts != null)
            {
                for (int attIndex = 0; attIndex < atts.Length; attIndex++)
                {
                    if (atts[attIndex] is ParentTargetTypeAttribute)
                    {
                        ParentTargetTypeAttribute ptt = atts[attIndex] as ParentTargetTypeAttribute;
                        // Example: "ParentType=A, B" splits into "ParentType=A" and " B", which
                        // become "A" and "B".
                        string[] parentTypeNames = ptt.ElementTypeName.Split(SPLITTERS);
                        foreach (string parentName in parentTypeNames)
                        {
                            if (!string.IsNullOrEmpty(parentName))
                            {
                                string pName = parentName.Trim();
                                if (pName.StartsWith("ParentType="))
                                {
                                    // 11 is the length of "ParentType=".
                                    pName = pName.Substring(11);
                                }
                                if (!pName.Equals("VirtualRoot") && !pName.Equals("GerConfigElement"))
                                {
                                    // Parent names are relative to the com.telririo.datamodel.ger
                                    // namespace.
                                    Type pType = MetaInfoBase.ModelAssembly.GetType("com.telririo.datamodel.ger." + pName);
                                    if (pType == null)
                                    {
                                        Trace.WriteLine("**** Error: ParentType for " + elemInfo.Name + " not found: " + pName);
                                        continue;
                                    }
                                    // A resolved type that is not an element here is ignored
                                    // without a message.
                                    if (this.ExistsMetaInfo(pType.FullName))
                                    {
                                        MetaInfoElement pInfo = this.GetMetaInfo(pType.FullName);
                                        elemInfo.AddParent(pInfo.Nr);
                                        if (pInfo.ExistsReferenceTo(elemInfo.Nr, 0))
                                        {
                                            // Returns the first reference into the child element,
                                            // whatever its object number.
                                            MetaInfoReference mir = pInfo.GetReferenceTo(elemInfo.Nr);
                                            pInfo.Children.Add(mir);
                                            pInfo.ReferencesTo.Remove(mir);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        ///<summary>
        /// Erzeugt alle zu einem Element gehörenden Objekte als Eigenschaft des Elements.
        /// Die Objeckt-Typen werden als Referenzen aufgelöst.
        /// Enthält ein Element eine Liste (List-Klasse) wird eine Referenz auf den eigentlichen Typ + einer Referenz auf die List-Klasse im Element angelegt
        ///</summary>
        private void InspectElement(MetaInfoElement elemInfo)
        {
            MetaInfoType mit = this.Types.GetMetaInfo(elemInfo.TypeCode);

            if (mit != null)
            {
                string prefix = "";
                // Removes the path left over from the previous element.
                typeStack.Clear();
                AddSubObjects(elemInfo, null, mit, prefix);
            }
        }

        /// <summary>
        /// Copies the references and member objects of mit into the element, recursing into each
        /// member's type so that nested members become objects of the same element. Names are
        /// dotted paths, for example "Items[]" and "Items[].Name". objInfo is the object being
        /// expanded, or null at top level.
        /// </summary>
        private void AddSubObjects(MetaInfoElement elemInfo, MetaInfoObject objInfo, MetaInfoType mit, string prefix)
        {
            foreach(MetaInfoReference mir in mit.ReferencesTo)
            {
                MetaInfoReference mir2 = new MetaInfoReference();
                // ObjectIdent is a struct, so this copies the target, and the change below leaves
                // the type's reference unchanged.
                mir2.RefTarget = mir.RefTarget;
                if (mir2.RefTarget.ElementNr == 0)
                {
                    mir2.RefTarget.ElementNr = elemInfo.Nr;
                }
                if (string.IsNullOrEmpty(prefix))
                {
                    mir2.Name = mir.Name;
                }
                else
                {
                    mir2.Name = String.Format("{0}.{1}", prefix, mir.Name);
                }
                mir2.ReferenceType = mir.ReferenceType;
                // Both references share the same list instance.
                mir2.KeyAttributes= mir.KeyAttributes;
                mir2.Id.ElementNr = elemInfo.Nr;
                if (objInfo == null)
                {
                    mir2.Id.Nr = 0;
                }
                else
                {
                    mir2.Id.Nr = objInfo.Id.Nr;
                }
                elemInfo.ReferencesTo.Add(mir2);
            }
            foreach (MetaInfoObject mih in mit.Objects)
            {
                MetaInfoObject mi = new MetaInfoObject();

                mi.Id.ElementNr = elemInfo.Nr;
                // Example: with the self object and one member present, the next member gets Nr 3.
                mi.Id.Nr = Convert.ToUInt32((elemInfo.Objects.Count + 1));
                if (string.IsNullOrEmpty(prefix))
                {
                    mi.Name = mih.Name;
                }
                else
                {
                    mi.Name = String.Format("{0}.{1}", prefix, mih.Name);
                }
                mi.TypeCode = mih.TypeCode;
                mi.IsListObject = mih.IsListObject;
                if (mi.IsListObject)
                {
                    mi.Name = mi.Name + "[]";
                }
                elemInfo.AddObject(mi);
                MetaInfoType milist = Types.GetMetaInfo(mih.TypeCode);
                // Does not descend when the member's type is the type being expanded or an
                // enclosing one, and marks the object Recursive instead; otherwise a
                // self-referencing type would recurse without end.
                if (milist != mit && !typeStack.Contains(milist))
                {
                    mi.Recursive = false;
                    // Pushed for the descent and popped afterwards, so the stack holds exactly the
                    // enclosing path.
                    typeStack.Push(mit);
                    if (milist != null)
                    {
                        AddSubObjects(elemInfo, mi, milist, mi.Name);
                    }
                    typeStack.Pop();
                }
                else
                {
                    mi.Recursive = true;
                }
            }
        }
        #endregion
    }
}
