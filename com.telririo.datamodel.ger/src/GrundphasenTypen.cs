/*
 * Holds one XML-serialized configuration record that links a GrundphasenTypNr to two phase
 * references (GrundphaseRef, EinfuegephaseRef), an EinfuegeArt, an optional minimum duration and
 * three child lists. Every property setter stores the new value and then reports the property
 * name, old value and new value through change. Each list getter creates its list on first read
 * and reports it the same way. FastCopy builds a deep copy: the base class copies first, then
 * plain values are assigned and each reference, list element and the pRef is cloned through its
 * own FastCopy. The get/find pairs look up alternative or insertion phase entries by Nr and create
 * missing ones, which needs pRef to be set.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [com.telririo.configfwk.datamodel.Identifier("GrundphasenTypNr")]
    public class GrundphasenTypen : GerBasicObject
    {
        
        /// <summary>
        /// Nullable so an unset number stays distinct from 0. With IsNullable=true on its element,
        /// XmlSerializer writes a null as an xsi:nil element instead of leaving the element out.
        /// </summary>
        private System.Nullable<int> grundphasenTypNrField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference grundphaseRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference einfuegephaseRefField;
        
        /// <summary>
        /// An enum value type, so it can never be null. A plainly constructed object holds the
        /// enum's default value until setDefaultAttributeValues sets Einfuegen_Verteilen_1.
        /// </summary>
        private EinfuegeArtType einfuegeArtField;
        
        /// <summary>
        /// Null means unset, and setDefaultAttributeValues puts it back to null.
        /// </summary>
        private System.Nullable<int> minPhasendauer_100msField;
        
        /// <summary>
        /// Left null until the property getter is first read; the getter then creates an empty
        /// list.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerCoreList<MinPhasendauerTu> minPhasendauerTuListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement> alternativphaseRefListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement> einfuegephaseRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> GrundphasenTypNr {
            get {
                return this.grundphasenTypNrField;
            }
            // The old value is captured before the assignment so change receives both values. The
            // field already holds the new value when change runs.
            set {
                object o = this.grundphasenTypNrField;
                this.grundphasenTypNrField = value;
                this.change("GrundphasenTypNr", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Phase")]
        public com.telririo.configfwk.datamodel.GerBasicReference GrundphaseRef {
            get {
                return this.grundphaseRefField;
            }
            set {
                object o = this.grundphaseRefField;
                this.grundphaseRefField = value;
                this.change("GrundphaseRef", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Phase")]
        public com.telririo.configfwk.datamodel.GerBasicReference EinfuegephaseRef {
            get {
                return this.einfuegephaseRefField;
            }
            set {
                object o = this.einfuegephaseRefField;
                this.einfuegephaseRefField = value;
                this.change("EinfuegephaseRef", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EinfuegeArtType EinfuegeArt {
            get {
                return this.einfuegeArtField;
            }
            set {
                object o = this.einfuegeArtField;
                this.einfuegeArtField = value;
                this.change("EinfuegeArt", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MinPhasendauer_100ms {
            get {
                return this.minPhasendauer_100msField;
            }
            set {
                object o = this.minPhasendauer_100msField;
                this.minPhasendauer_100msField = value;
                this.change("MinPhasendauer_100ms", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<MinPhasendauerTu> MinPhasendauerTuList {
            get {
                // The first read creates an empty list and reports it through change with null as
                // the old value, so even a read-only access can raise a change for this property.
                if ((this.minPhasendauerTuListField == null)) {
                    this.minPhasendauerTuListField = new com.telririo.configfwk.datamodel.GerCoreList<MinPhasendauerTu>();
                    this.change("MinPhasendauerTuList", null, this.minPhasendauerTuListField);
                }
                return this.minPhasendauerTuListField;
            }
            set {
                object o = this.minPhasendauerTuListField;
                this.minPhasendauerTuListField = value;
                this.change("MinPhasendauerTuList", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement> AlternativphaseRefList {
            get {
                // Follows the same create-on-read rule. Because of it, the find and get helpers
                // below never see a null list.
                if ((this.alternativphaseRefListField == null)) {
                    this.alternativphaseRefListField = new com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement>();
                    this.change("AlternativphaseRefList", null, this.alternativphaseRefListField);
                }
                return this.alternativphaseRefListField;
            }
            set {
                object o = this.alternativphaseRefListField;
                this.alternativphaseRefListField = value;
                this.change("AlternativphaseRefList", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement> EinfuegephaseRefList {
            get {
                if ((this.einfuegephaseRefListField == null)) {
                    this.einfuegephaseRefListField = new com.telririo.configfwk.datamodel.GerBasicList<PhasenRefElement>();
                    this.change("EinfuegephaseRefList", null, this.einfuegephaseRefListField);
                }
                return this.einfuegephaseRefListField;
            }
            set {
                object o = this.einfuegephaseRefListField;
                this.einfuegephaseRefListField = value;
                this.change("EinfuegephaseRefList", o, value);
            }
        }
        
        /// <summary>
        /// Copies source into target after GerBasicObject.FastCopy handles the inherited part.
        /// Target lists are appended to, not cleared, so a target that already holds entries keeps
        /// them. Reading each source list through its getter creates that list on the source if it
        /// was still null.
        /// </summary>
        public static void FastCopy(GrundphasenTypen source, GrundphasenTypen target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // copy value type and immutable attributes
            target.GrundphasenTypNr = source.GrundphasenTypNr;
            // References are cloned with the parameterless FastCopy, so pRef is not passed to
            // them. A null source reference leaves the target's field as it was.
            if ((null != source.GrundphaseRef)) {
                target.GrundphaseRef = ((com.telririo.configfwk.datamodel.GerBasicReference)(source.GrundphaseRef.FastCopy()));
            }
            if ((null != source.EinfuegephaseRef)) {
                target.EinfuegephaseRef = ((com.telririo.configfwk.datamodel.GerBasicReference)(source.EinfuegephaseRef.FastCopy()));
            }
            target.EinfuegeArt = source.EinfuegeArt;
            target.MinPhasendauer_100ms = source.MinPhasendauer_100ms;
            // Each element is cloned with the given pRef before it is added, so source and target
            // lists share no elements.
            if ((null != source.MinPhasendauerTuList)) {
                foreach (MinPhasendauerTu a in source.MinPhasendauerTuList) {
                    target.MinPhasendauerTuList.Add(((MinPhasendauerTu)(a.FastCopy(pRef))));
                }
            }
            if ((null != source.AlternativphaseRefList)) {
                foreach (PhasenRefElement a in source.AlternativphaseRefList) {
                    target.AlternativphaseRefList.Add(((PhasenRefElement)(a.FastCopy(pRef))));
                }
            }
            if ((null != source.EinfuegephaseRefList)) {
                foreach (PhasenRefElement a in source.EinfuegephaseRefList) {
                    target.EinfuegephaseRefList.Add(((PhasenRefElement)(a.FastCopy(pRef))));
                }
            }
            // Here the argument pRef only acts as a switch. When it is non-null and the source has
            // a pRef, the target receives a clone of the source's own pRef, not of the argument.
            // With a null argument, the target's pRef stays as the base copy left it.
            if (((null != pRef) 
                        && (null != source.pRef))) {
                target.pRef = ((GerConfigElementReference)(((com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes the object's own pRef, so the final pRef clone runs whenever this object has one.
        /// </summary>
        public override object FastCopy() {
            GrundphasenTypen target = new GrundphasenTypen();
            GrundphasenTypen.FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Passing null skips the final pRef clone and hands null to every child element's
        /// FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            GrundphasenTypen target = new GrundphasenTypen();
            GrundphasenTypen.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// The base runs first, so these assignments override any base default for the same
        /// property. Each assignment goes through its setter and therefore through change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.GrundphasenTypNr = default(System.Nullable<int>);
            this.MinPhasendauer_100ms = default(System.Nullable<int>);
            this.EinfuegeArt = EinfuegeArtType.Einfuegen_Verteilen_1;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Find-or-create by Nr: returns the existing alternative entry, or builds a new one, adds
        /// it and returns it. Two calls with the same nr therefore return the same object. Creating
        /// an entry requires this.pRef to be non-null, because Copy is called on it.
        /// </summary>
        public PhasenRefElement getAlternativphasenRefElement(int nr) {
            PhasenRefElement phasenRefElement = this.findAlternativphasenRefElement(nr);
            if ((null == phasenRefElement)) {
                phasenRefElement = new PhasenRefElement();
                phasenRefElement.pRef = this.pRef.Copy();
                phasenRefElement.initialize();
                // Nr is assigned after initialize, so any Nr that initialize sets is overwritten.
                phasenRefElement.Nr = nr;
                this.AlternativphaseRefList.Add(phasenRefElement);
            }
            return phasenRefElement;
        }
        
        /// <summary>
        /// Linear scan that returns the first entry whose Nr matches, or null. If numbers are
        /// duplicated, the later entries are never returned. Reading AlternativphaseRefList creates
        /// the list if it was null.
        /// </summary>
        public PhasenRefElement findAlternativphasenRefElement(int nr) {
            foreach (PhasenRefElement phasenRefElement in this.AlternativphaseRefList) {
                if ((phasenRefElement.Nr == nr)) {
                    return phasenRefElement;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Same find-or-create steps as getAlternativphasenRefElement, applied to
        /// EinfuegephaseRefList.
        /// </summary>
        public PhasenRefElement getEinfuegephasenRefElement(int nr) {
            PhasenRefElement phasenRefElement = this.findEinfuegephasenRefElement(nr);
            if ((null == phasenRefElement)) {
                phasenRefElement = new PhasenRefElement();
                phasenRefElement.pRef = this.pRef.Copy();
                phasenRefElement.initialize();
                phasenRefElement.Nr = nr;
                this.EinfuegephaseRefList.Add(phasenRefElement);
            }
            return phasenRefElement;
        }
        
        /// <summary>
        /// Returns the first EinfuegephaseRefList entry with a matching Nr, or null when none
        /// matches.
        /// </summary>
        public PhasenRefElement findEinfuegephasenRefElement(int nr) {
            foreach (PhasenRefElement phasenRefElement in this.EinfuegephaseRefList) {
                if ((phasenRefElement.Nr == nr)) {
                    return phasenRefElement;
                }
            }
            return null;
        }
    }
}
