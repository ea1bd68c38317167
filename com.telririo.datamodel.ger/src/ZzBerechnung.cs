/*
 * Holds a calculation's settings: one reference, a text value, an optional double, an optional
 * int, a lazily created list of ZZBerechnungsfall entries and a lazily created list of references
 * to such entries. Setters and first reads of the lists report through change. The static FastCopy
 * runs the GerConfigObject copy, then copies the reference, the three scalar values, every list
 * entry with the passed pRef and every listed reference with its parameterless FastCopy. Last, it
 * copies the source's pRef when both that and the argument are set. setDefaultAttributeValues
 * fixes RegelTzMin at 2, getPrefix supplies a translated prefix, and findBerechnungsfall looks up
 * entries by Nr.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class ZzBerechnung : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Null until set; serialized without IsNullable, so a null value is simply left out of the
        /// XML.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReference fMatrixRefField;
        
        private string gegenzeichnungField;
        
        private System.Nullable<double> konstanteField;
        
        private System.Nullable<int> regelTzMinField;
        
        /// <summary>
        /// Holds the entries themselves, which FastCopy copies with pRef. ZZFallUnsichtbarRefList
        /// holds only references to entries, and those are copied one by one as references.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.ZZBerechnungsfall> berechnungsfallListField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerBasicReference> zZFallUnsichtbarRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="FMatrix")]
        public global::com.telririo.configfwk.datamodel.GerBasicReference FMatrixRef {
            get {
                return this.fMatrixRefField;
            }
            set {
                object oldObject = this.fMatrixRefField;
                this.fMatrixRefField = value;
                this.change("FMatrixRef", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.NotRelevantForMap]
        [global::com.telririo.configfwk.datamodel.NotRelevantForRiss]
        public string Gegenzeichnung {
            get {
                return this.gegenzeichnungField;
            }
            set {
                object oldObject = this.gegenzeichnungField;
                this.gegenzeichnungField = value;
                this.change("Gegenzeichnung", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Konstante {
            get {
                return this.konstanteField;
            }
            set {
                object oldObject = this.konstanteField;
                this.konstanteField = value;
                this.change("Konstante", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> RegelTzMin {
            get {
                return this.regelTzMinField;
            }
            set {
                object oldObject = this.regelTzMinField;
                this.regelTzMinField = value;
                this.change("RegelTzMin", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.ZZBerechnungsfall> BerechnungsfallList {
            get {
                if ((this.berechnungsfallListField == null)) {
                    this.berechnungsfallListField = new global::com.telririo.configfwk.datamodel.GerBasicList<global::com.telririo.datamodel.ger.ZZBerechnungsfall>();
                    this.change("BerechnungsfallList", null, this.berechnungsfallListField);
                }
                return this.berechnungsfallListField;
            }
            set {
                object oldObject = this.berechnungsfallListField;
                this.berechnungsfallListField = value;
                this.change("BerechnungsfallList", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="ZZBerechnungsfall")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerBasicReference> ZZFallUnsichtbarRefList {
            get {
                // Created empty on first read and reported with null as the old value, like
                // BerechnungsfallList; setting null only defers creation to the next read.
                if ((this.zZFallUnsichtbarRefListField == null)) {
                    this.zZFallUnsichtbarRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerBasicReference>();
                    this.change("ZZFallUnsichtbarRefList", null, this.zZFallUnsichtbarRefListField);
                }
                return this.zZFallUnsichtbarRefListField;
            }
            set {
                object oldObject = this.zZFallUnsichtbarRefListField;
                this.zZFallUnsichtbarRefListField = value;
                this.change("ZZFallUnsichtbarRefList", oldObject, value);
            }
        }

        public static void FastCopy(ZzBerechnung source, ZzBerechnung target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
    
            if (source.FMatrixRef != null) {
                target.FMatrixRef = (global::com.telririo.configfwk.datamodel.GerBasicReference)source.FMatrixRef.FastCopy();
            }

            // Strings are immutable, so the copy can share the same instance without either side
            // altering it for the other.
            target.Gegenzeichnung = source.Gegenzeichnung;

            target.Konstante = source.Konstante;

            target.RegelTzMin = source.RegelTzMin;

            // Every entry is copied with the passed pRef and appended in source order; reading the
            // getter creates an empty list on the source first if it had none.
            if (source.BerechnungsfallList != null) {
                foreach (global::com.telririo.datamodel.ger.ZZBerechnungsfall element in source.BerechnungsfallList) {
                    target.BerechnungsfallList.Add((global::com.telririo.datamodel.ger.ZZBerechnungsfall)element.FastCopy(pRef));
                }
            }

            // References in this list are copied without pRef, the same way as the single
            // FMatrixRef, so each gets only its own parameterless FastCopy.
            if (source.ZZFallUnsichtbarRefList != null) {
                foreach (global::com.telririo.configfwk.datamodel.GerBasicReference element in source.ZZFallUnsichtbarRefList) {
                    target.ZZFallUnsichtbarRefList.Add((global::com.telririo.configfwk.datamodel.GerBasicReference)element.FastCopy());
                }
            }

            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZzBerechnung copy = new ZzBerechnung();
            // With this.pRef, the pRef step runs exactly when this object has a pRef of its own.
            FastCopy(this, copy, this.pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZzBerechnung copy = new ZzBerechnung();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        /// <summary>
        /// Returns whatever NlsTranslate yields for the key Prefix_ZzBerechnung, so the text
        /// depends on that lookup rather than on anything stored in this object.
        /// </summary>
        public override string getPrefix() {
            return global::com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_ZzBerechnung");
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Each default goes through its setter and so is reported through change; Konstante
            // becomes null, while RegelTzMin becomes the fixed number 2.
            this.Gegenzeichnung = "";
            this.Konstante = default(System.Nullable<double>);
            this.RegelTzMin = 2;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Scans BerechnungsfallList in order and returns the first entry whose Nr equals nr, or
        /// null when none does or the list is empty. For example, entries numbered 1, 3, 3 searched
        /// for 3 give the first of the two 3s. Reading the list creates it when missing, so the
        /// loop never meets a null list.
        /// </summary>
        public ZZBerechnungsfall findBerechnungsfall(int nr) {
            foreach (ZZBerechnungsfall item in this.BerechnungsfallList) {
                if ((item.Nr == nr)) {
                    return item;
                }
            }
            return null;
        }
    }
}
