/*
 * Holds, for each phase, one MxRahmenEintrag and one MxRahmenVorziehen, keyed by the phase's
 * ConfigID through each entry's PhasenRef. initialize fills both lists from the phase list reached
 * through pRef. The get methods look an entry up by phase and create and add one when none is
 * found. The MxZuordnung link lets SPList and SelectedSps collect the Signalprogramm objects whose
 * assignment elements point at this object's ConfigID. FastCopy copies the two lists but not that
 * link.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.configfwk;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class MxPhasenParameter : GerConfigObject {
        private GerBasicList<MxRahmenVorziehen> mxRahmenVorziehenListField;
        
        private GerBasicList<MxRahmenEintrag> mxRahmenEintragListField;
        
        /// <summary>
        /// FastCopy does not copy this field, so copies start with it null, and SPList then returns
        /// an empty list.
        /// </summary>
        public MxZuordnung mxZuordnung;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<MxRahmenVorziehen> MxRahmenVorziehenList {
            get {
                if (this.mxRahmenVorziehenListField == null) {
                    this.mxRahmenVorziehenListField = new GerBasicList<MxRahmenVorziehen>();
                    this.change("MxRahmenVorziehenList", null, this.mxRahmenVorziehenListField);
                }
                return this.mxRahmenVorziehenListField;
            }
            set {
                object oldValue = this.mxRahmenVorziehenListField;
                this.mxRahmenVorziehenListField = value;
                this.change("MxRahmenVorziehenList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<MxRahmenEintrag> MxRahmenEintragList {
            get {
                if (this.mxRahmenEintragListField == null) {
                    this.mxRahmenEintragListField = new GerBasicList<MxRahmenEintrag>();
                    this.change("MxRahmenEintragList", null, this.mxRahmenEintragListField);
                }
                return this.mxRahmenEintragListField;
            }
            set {
                object oldValue = this.mxRahmenEintragListField;
                this.mxRahmenEintragListField = value;
                this.change("MxRahmenEintragList", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// Appends a FastCopy of each entry in both lists; MxZuordnung is not part of the copy.
        /// </summary>
        public static void FastCopy(MxPhasenParameter source, MxPhasenParameter target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if ((source.MxRahmenVorziehenList != null)) {
                foreach (MxRahmenVorziehen it in source.MxRahmenVorziehenList) {
                    target.MxRahmenVorziehenList.Add(((MxRahmenVorziehen)(it.FastCopy(pRef))));
                }
            }
            if ((source.MxRahmenEintragList != null)) {
                foreach (MxRahmenEintrag it1 in source.MxRahmenEintragList) {
                    target.MxRahmenEintragList.Add(((MxRahmenEintrag)(it1.FastCopy(pRef))));
                }
            }
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            MxPhasenParameter newObject = new MxPhasenParameter();
            MxPhasenParameter.FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            MxPhasenParameter newObject = new MxPhasenParameter();
            MxPhasenParameter.FastCopy(this, newObject, pRef);
            return newObject;
        }
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_MxPhasenParameter");
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// After the base initialize, and only when pRef and Workspace are both set,
        /// pRef.HardReference is cast to KnotenVa and that object's pRef.HardReference to
        /// KnotenVersion. One MxRahmenEintrag and one MxRahmenVorziehen are then created for every
        /// Phase in its KnotenVv.PhaseList. For example, three phases give three entries in each
        /// list. Entries are appended without a lookup, so a second call adds a second set, and a
        /// hard reference of another type throws InvalidCastException.
        /// </summary>
        public override void initialize() {
            base.initialize();
            if (((this.pRef != null) 
                        && (this.Workspace != null))) {
                foreach (Phase ph in ((KnotenVersion)(((KnotenVa)(this.pRef.HardReference)).pRef.HardReference)).KnotenVv.PhaseList) {
                    this.createAndAddNewRahmenEintrag(ph);
                    this.createAndAddNewRahmenVorziehen(ph);
                }
            }
        }
        
        /// <summary>
        /// Returns the existing entry for the phase, or creates, initializes and adds one, so after
        /// this call the list holds an entry for ph.
        /// </summary>
        public MxRahmenEintrag getMxRahmenEintrag(Phase ph) {
            MxRahmenEintrag result = this.findMxRahmenEintrag(ph);
            if ((result == null)) {
                result = this.createAndAddNewRahmenEintrag(ph);
            }
            return result;
        }
        
        /// <summary>
        /// Scans the list in order, compares each entry's PhasenRef.objID with ph.ConfigID using
        /// Equals, and returns the first match, or null when nothing matches. Every entry needs a
        /// non-null PhasenRef for the comparison to run.
        /// </summary>
        public MxRahmenEintrag findMxRahmenEintrag(Phase ph) {
            foreach (MxRahmenEintrag rahmenEintrag in this.MxRahmenEintragList) {
                if (rahmenEintrag.PhasenRef.objID.Equals(ph.ConfigID)) {
                    return rahmenEintrag;
                }
            }
            return null;
        }
        
        /// <summary>
        /// The new entry gets its own copy of pRef before its initialize runs. PhasenRef is set
        /// afterwards, and then the entry is appended through the lazily created list.
        /// </summary>
        private MxRahmenEintrag createAndAddNewRahmenEintrag(Phase ph) {
            MxRahmenEintrag neu = new MxRahmenEintrag();
            neu.pRef = this.pRef.Copy();
            neu.initialize();
            neu.PhasenRef = ph.CreateGerConfigObjectReference();
            this.MxRahmenEintragList.Add(neu);
            return neu;
        }
        
        /// <summary>
        /// Uses the same find-or-create pattern as getMxRahmenEintrag, for the MxRahmenVorziehen
        /// list.
        /// </summary>
        public MxRahmenVorziehen getMxRahmenVorziehen(Phase ph) {
            MxRahmenVorziehen result = this.findMxRahmenvorziehen(ph);
            if ((result == null)) {
                result = this.createAndAddNewRahmenVorziehen(ph);
            }
            return result;
        }
        
        /// <summary>
        /// Matches PhasenRef.objID against ph.ConfigID in the same way as findMxRahmenEintrag and
        /// returns null when no entry matches.
        /// </summary>
        public MxRahmenVorziehen findMxRahmenvorziehen(Phase ph) {
            foreach (MxRahmenVorziehen rahmenVorziehen in this.MxRahmenVorziehenList) {
                if (rahmenVorziehen.PhasenRef.objID.Equals(ph.ConfigID)) {
                    return rahmenVorziehen;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Builds the new entry in the same order as createAndAddNewRahmenEintrag: it copies pRef,
        /// runs initialize, sets PhasenRef and then appends the entry.
        /// </summary>
        private MxRahmenVorziehen createAndAddNewRahmenVorziehen(Phase ph) {
            MxRahmenVorziehen neu = new MxRahmenVorziehen();
            neu.pRef = this.pRef.Copy();
            neu.initialize();
            neu.PhasenRef = ph.CreateGerConfigObjectReference();
            this.MxRahmenVorziehenList.Add(neu);
            return neu;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SelectedSps {
            get {
                KnotenVa kVa = ((KnotenVa)(this.pRef.HardReference));
                string selectedSps = "";
                // Joins the names from SPList with "; ". For programs named A, B and C the result
                // is "A; B; C", and with no programs it is an empty string. Because the test is
                // IsNullOrEmpty, an empty first name makes the next name start the string without
                // a separator.
                foreach (Signalprogramm sp in this.SPList) {
                    if (string.IsNullOrEmpty(selectedSps)) {
                        selectedSps = sp.Name;
                    }
                    else {
                        selectedSps = (selectedSps + ("; " + sp.Name));
                    }
                }
                return selectedSps;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MxZuordnung MxZuordnung {
            get {
                return this.mxZuordnung;
            }
            set {
                this.mxZuordnung = value;
            }
        }
        
        /// <summary>
        /// Builds a new list on each read. It walks MxZuordnung.ZuordnungList, keeps the elements
        /// whose PhasenParameterRef.ID equals this object's ConfigID, and resolves each element's
        /// SpRef to a Signalprogramm. Any exception during resolution is caught and that element is
        /// skipped. The result is an empty list when MxZuordnung is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<Signalprogramm> SPList {
            get {
                KnotenVa kVa = ((KnotenVa)(this.pRef.HardReference));
                System.Collections.Generic.List<Signalprogramm> sps = new System.Collections.Generic.List<Signalprogramm>();
                if ((this.MxZuordnung != null)) {
                    foreach (MxZuordnungsElement ze in this.MxZuordnung.ZuordnungList) {
                        if (((ze.PhasenParameterRef != null) 
                                    && (ze.PhasenParameterRef.ID.Equals(this.ConfigID) 
                                    && (sps.IndexOf(ze.SpRef.objID) < 0)))) {
                            try {
                                Signalprogramm sp = ((Signalprogramm)(ze.SpRef.resolveConfigObject()));
                                sps.Add(sp);
                            }
                            catch (System.Exception ) {
                            }
                        }
                    }
                }
                return sps;
            }
        }
    }
}
#pragma warning restore 1591
