/*
 * Models a Phase as a configuration object with VerkehrstechnischeTkNr, three optional numbers
 * (NrVA, NrGV and NrOTEC) and a lazily created list of PhasenElement entries. Every property
 * setter passes the name, old value and new value to change, and the list getter also calls change
 * when it creates the list. FastCopy copies the scalar values and fills the target list with the
 * FastCopy result of each item, handing pRef on to each item. Beyond copying, the class derives an
 * Identifier from Nr unless NrGV or NrVA is set, numbers and names itself through
 * SetNumberAndName, and compares two phases by their element lists in EqualsContent.
 */
using System;
using System.Xml.Serialization;
using Telririo.Translation;
using Telririo.Common.Attribute;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Generic declaration for "Phase"
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Identifier("Identifier"), Identifier("NrGV"), Identifier("NrVA")]
    public class Phase : GerConfigObject {

        /// <summary>
        /// A plain int, so it has no null state. setDefaultAttributeValues sets it to 1.
        /// </summary>
        private int verkehrstechnischeTkNrField;

        private Nullable<int> nrVAField;

        private Nullable<int> nrGVField;

        private Nullable<int> nrOTECField;

        /// <summary>
        /// Stays null until PhasenelementList is first read or assigned.
        /// </summary>
        private GerBasicList<PhasenElement> phasenelementListField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VerkehrstechnischeTkNr {
            get {
                return this.verkehrstechnischeTkNrField;
            }
            set {
                object oldValue = this.verkehrstechnischeTkNrField;
                this.verkehrstechnischeTkNrField = value;
                change("VerkehrstechnischeTkNr", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> NrVA {
            get {
                return this.nrVAField;
            }
            set {
                object oldValue = this.nrVAField;
                this.nrVAField = value;
                change("NrVA", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> NrGV {
            get {
                return this.nrGVField;
            }
            set {
                object oldValue = this.nrGVField;
                this.nrGVField = value;
                change("NrGV", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> NrOTEC {
            get {
                return this.nrOTECField;
            }
            set {
                object oldValue = this.nrOTECField;
                this.nrOTECField = value;
                change("NrOTEC", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<PhasenElement> PhasenelementList {
            // Because the list is created on read, this getter always returns a list. The creation
            // itself is reported to change with null as the old value.
            get {
                if ((this.phasenelementListField == null)) {
                    this.phasenelementListField = new GerBasicList<PhasenElement>();
                    change("PhasenelementList", null, this.phasenelementListField);
                }
                return this.phasenelementListField;
            }
            // Null may be assigned. The next read then replaces it with a fresh empty list.
            set {
                object oldValue = this.phasenelementListField;
                this.phasenelementListField = value;
                change("PhasenelementList", oldValue, value);
            }
        }

        /// <summary>
        /// Reading source.PhasenelementList creates an empty list on the source if it had none.
        /// Copies are appended, so any elements already in the target's list stay in front of them.
        /// Each item is copied with the pRef argument, not with source.pRef.
        /// </summary>
        public static void FastCopy(Phase source, Phase target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.VerkehrstechnischeTkNr = source.VerkehrstechnischeTkNr;
            target.NrVA = source.NrVA;
            target.NrGV = source.NrGV;
            target.NrOTEC = source.NrOTEC;
            if (source.PhasenelementList != null) {
                foreach (var item in source.PhasenelementList) {
                    target.PhasenelementList.Add((PhasenElement)item.FastCopy(pRef));
                }
            };
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Uses this.pRef, so every copied PhasenElement receives this phase's own reference.
        /// </summary>
        public override object FastCopy() {
            var inst = new Phase();
            FastCopy(this, inst, this.pRef);
            return inst;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            var inst = new Phase();
            FastCopy(this, inst, pRef);
            return inst;
        }

        /// <summary>
        /// Not written to XML. Example: NrGV = 3 gives null, while NrGV and NrVA both null with Nr
        /// = 5 gives 5. The class-level Identifier attributes name this property together with NrGV
        /// and NrVA.
        /// </summary>
        [XmlIgnoreAttribute]
        public Nullable<int> Identifier {
            get {
                if (NrGV.HasValue || NrVA.HasValue) {
                    return null;
                }
                return Nr;
            }
        }

        public override string getPrefix() {
            return NlsTranslate("Prefix_Phase");
        }

        /// <summary>
        /// These three overrides hand the nullable numbers to the base class unchanged, including
        /// null.
        /// </summary>
        protected override Nullable<int> getNrGV() {
            return NrGV;
        }

        protected override Nullable<int> getNrVA() {
            return NrVA;
        }

        protected override Nullable<int> getNrOTEC() {
            return NrOTEC;
        }

        /// <summary>
        /// Base defaults run first. Afterwards VerkehrstechnischeTkNr is 1 and the three optional
        /// numbers are null, each set through its setter.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.VerkehrstechnischeTkNr = 1;
            this.NrVA = null;
            this.NrGV = null;
            this.NrOTEC = null;
        }
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Example: nr = 4 sets Nr and GuiNr to 4 and sets both Name and ShortName to "PHASE 4".
        /// GuiNr and ShortName read back the properties assigned just before them, so the order of
        /// these lines matters.
        /// </summary>
        public void SetNumberAndName(int nr) {
            Nr = nr;
            GuiNr = Nr;
            Name = "PHASE " + Nr;
            ShortName = Name;
        }

        /// <summary>
        /// Returns true when both lists have the same length, every element of other finds an
        /// element here with an equal SignalgruppeRef, and no such match differs in Farbe. Element
        /// order does not matter. Example: other [A red, B green] against this [B green, A red]
        /// gives true, and changing A's Farbe on one side gives false. other is read without a null
        /// check.
        /// </summary>
        public bool EqualsContent(Phase other) {
            if (other.PhasenelementList.Count != PhasenelementList.Count) {
                return false;
            }
            for(int i=0; i < other.PhasenelementList.Count; ++i) {
                bool found = false;
                for(int j=0; j < PhasenelementList.Count; ++j) {
                    // Every match is checked, not only the first one. If this list holds two
                    // entries for the same SignalgruppeRef, both must have the same Farbe as
                    // other's entry.
                    if (other.PhasenelementList[i].SignalgruppeRef.Equals(PhasenelementList[j].SignalgruppeRef))
                    {
                        found = true;
                        if (!other.PhasenelementList[i].Farbe.Equals(PhasenelementList[j].Farbe))
                        {
                            return false;
                        }
                    }
                }
                if (!found)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only NrGV is taken over from phNew; every other value of this phase is kept.
        /// </summary>
        public void SetValuesFromNewGvPhase(Phase phNew)
        {
            NrGV = phNew.NrGV;
        }

        /// <summary>
        /// Only NrVA is taken over from phNew; every other value of this phase is kept.
        /// </summary>
        public void SetValuesFromNewVaPhase(Phase phNew)
        {
            NrVA = phNew.NrVA;
        }
    }
}
