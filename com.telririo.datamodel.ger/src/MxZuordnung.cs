/*
 * Manages a list of assignment elements on a config object and offers searches, creation and
 * cleanup over that list. The list getter creates an empty list on first read and reports it
 * through change, so callers can iterate without a null check. FastCopy copies base state, then
 * each element through that element's own FastCopy with the same pRef. findZuordnungWithSpNr walks
 * two parent levels, first to a KnotenVa and then to its KnotenVersion, and resolves each
 * element's signal program reference in that version's list. CreateAndAddnewMxZuordnungsElement
 * gives a new element this object's parent reference before initializing it and appending it.
 */
namespace com.telririo.datamodel.ger
{
    using System.Linq;
    using com.telririo.configfwk;
    using com.telririo.configfwk.datamodel;
    using Telririo.Framework;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxZuordnung : GerConfigObject {
        
        private GerBasicList<MxZuordnungsElement> zuordnungListField;

        #region Liste an Elementen

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<MxZuordnungsElement> ZuordnungList {
            get {
                // Reading the property can change state: a missing list is created on the spot and
                // announced through change with null as the old value.
                if (this.zuordnungListField == null) {
                    this.zuordnungListField = new GerBasicList<MxZuordnungsElement>();
                    change(nameof(ZuordnungList), null, this.zuordnungListField);
                }
                return this.zuordnungListField;
            }
            set{
                object old = this.zuordnungListField;
                this.zuordnungListField = value;
                change(nameof(ZuordnungList), old, value);
            }
        }
        #endregion

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(MxZuordnung source, MxZuordnung target, GerConfigElementReference? pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.ZuordnungList != null) {
                foreach (MxZuordnungsElement zuordnungs_entry in source.ZuordnungList) {
                    // Each element is copied with the caller's pRef, and the target's list is
                    // created by its getter on the first Add.
                    target.ZuordnungList.Add((MxZuordnungsElement)zuordnungs_entry.FastCopy(pRef));
                }}
            // The source's parent reference is cloned onto the target only when pRef is given and
            // the source has one, overriding what the base copy set.
            if (pRef != null && source.pRef != null)
{
    target.pRef = (GerConfigElementReference?)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
}
        }
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override System.Object FastCopy()
        {
            MxZuordnung target = new MxZuordnung();
            FastCopy(this, target, pRef);
            return target;
        }
        public override System.Object FastCopy(GerConfigElementReference? pRef)
        {
            MxZuordnung target = new MxZuordnung();
            FastCopy(this, target, pRef);
            return target;
        }
        public override string getPrefix() {
            // The prefix is a translated text looked up by a fixed resource key.
            return GerCoreObject.NlsTranslate("Prefix_MxZuordnung");
        }
        /// <summary>
        /// set default values
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// findenden der ersten Zuordnung, wo der SpRef-Eintrag leer ist
        /// </summary>
        public MxZuordnungsElement findZuordnungWithoutSpRef()
        {
            // Returns the first element in list order whose SpRef is null, or null when the list
            // is empty or every element has one.
            foreach (MxZuordnungsElement zuordnung in this.ZuordnungList)
            {
                if (zuordnung.SpRef == null)
                    return zuordnung;
            }
            return null;
        }
        /// <summary>
        /// findet die erste Zuordnung für welche der Signalprogramm-Eintrag auf an
        /// der Signalprogrammnummer spNr passt
        /// </summary>
        public MxZuordnungsElement findZuordnungWithSpNr(int spNr)
        {
            // this.pRef must be set here because its HardReference is read directly; the search
            // runs only when the parent resolves to a KnotenVa whose own parent resolves to a
            // KnotenVersion, and otherwise the method returns null.
            if (this.pRef.HardReference is KnotenVa va)
            {
                if (va.pRef.HardReference is KnotenVersion version)
                {
                    foreach (MxZuordnungsElement zuordnung in this.ZuordnungList)
                    {
                        if (zuordnung.SpRef != null)
                        {
                            // Each SpRef is resolved by objID in the version's signal program list
                            // and compared by Nr. For example, with spNr 3 the first element whose
                            // program has Nr 3 is returned. References that cannot be resolved are
                            // skipped.
                            var sp = version.KnotenVv.SignalprogrammList.find(zuordnung.SpRef.objID);
                            if ((sp != null) && (sp.Nr == spNr))
                                return zuordnung;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// frisches leeres Zuordnungsobjekt mit aktueller Vater-Referenz erzeugen und der
        /// Liste anhängen und Referenz zurückgeben
        /// </summary>
        public MxZuordnungsElement CreateAndAddnewMxZuordnungsElement()
        {
            MxZuordnungsElement newZuordnung = new MxZuordnungsElement();
            // The copy gives the element the same parent as this list without sharing the
            // reference instance, and it must be in place before initialize runs.
            newZuordnung.pRef = this.pRef.Copy();        // neues frisches hat normalerweise die falsche pRef!
            newZuordnung.initialize();    // neue Referenzen korrekt anlegen!
            // The element is appended only after initialize, so the list never holds an
            // uninitialized entry.
            this.ZuordnungList.Add(newZuordnung);
            return newZuordnung;
        }
        /// <summary>
        /// Alle Zuordnungen löschen, deren Referenzen (GrundphasenFolgeRef, PhasenParameterRef,
        /// OcitGrundphasenFolgeRef) leer sind oder auf Einträge mit Nr 1 bzw. nicht vorhandene Einträge verweisen
        /// </summary>
        public void cleanZuordnungenExceptPhaParaNrIs1(Mx mxParameter, PhasenwechselMatrix phaMatrix)
        {
            // A single variable is reused for all three lookups; only its Nr is read, right after
            // each assignment.
            GerConfigObject? obj = null;
            // The loop runs backwards so that removing the current entry does not shift the lower
            // indices still to be visited.
            for (int i = ZuordnungList.Count-1; i >= 0; i--) { // rückwärts, da löschen!
                var zuord = ZuordnungList[i];
                var keepZuordnung = false;
                // Despite their names, the three keep flags mark an element as removable: it is
                // deleted only when all three are true. When GrundphasenFolgeRef is set but
                // phaMatrix is null, the first flag stays false and the element survives.
                if (zuord.GrundphasenFolgeRef == null) {
                    keepZuordnung = true;
                } else if (phaMatrix != null) {
                    // The base-phase sequence is looked up by objID, while the two parameter
                    // references are looked up by ID.
                    obj = phaMatrix.GrundphasenFolgeList.find(zuord.GrundphasenFolgeRef.objID);
                    if (obj == null || obj.Nr == 1) keepZuordnung = true;
                }
                var keepPara = false;
                if (zuord.PhasenParameterRef == null) {
                    keepPara = true;
                } else {
                    // mxParameter must not be null whenever an element has a PhasenParameterRef or
                    // an OcitGrundphasenFolgeRef, because its lists are read without a check.
                    obj = mxParameter.MxPhasenParameterList.find(zuord.PhasenParameterRef.ID);
                    if (obj == null || obj.Nr == 1) keepPara = true;
                }
                var keepOcit = false;
                if (zuord.OcitGrundphasenFolgeRef == null) {
                    keepOcit = true;
                } else {
                    obj = mxParameter.MxOcitGrundphasenFolgeList.find(zuord.OcitGrundphasenFolgeRef.ID);
                    if (obj == null || obj.Nr == 1) keepOcit = true;
                }
                // Example: GrundphasenFolgeRef null, PhasenParameterRef resolving to Nr 1 and
                // OcitGrundphasenFolgeRef null make all flags true, so the element is removed. If
                // the parameter resolved to Nr 2 instead, the element would be kept.
                if (keepZuordnung && keepPara && keepOcit) {
                    ZuordnungList.Remove(zuord);
                }
            }
        }
        /// <summary>
        /// wird die passende GrundphasenFolge in einer Zuordnung benutzt?
        /// </summary>
        public bool ExistsZuordnungToGrundphasenfolge(string idGrundPhasenfolge)
        {
            foreach (MxZuordnungsElement zuordnung in this.ZuordnungList)
            {
                // Elements without a base-phase reference are skipped; the first element whose
                // reference objID equals the given id ends the search with true.
                if ((zuordnung.GrundphasenFolgeRef != null) && (zuordnung.GrundphasenFolgeRef.objID.Equals(idGrundPhasenfolge)))
                    return true;
            }
            return false;
        }
    }
}
