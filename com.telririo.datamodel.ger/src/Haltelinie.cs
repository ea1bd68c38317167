/*
 * Holds an obsolete BaseLine-derived object with an optional Abstand_m and a list of references
 * whose target type is Signalgruppe. Setters and the lazily created list report every change
 * through change. FastCopy clones the inherited part through BaseLine.FastCopy, copies the
 * distance and clones each reference. Add appends a reference only when no stored reference has
 * the same ID.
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
    [System.ObsoleteAttribute()]
    public class Haltelinie : BaseLine {
        
        /// <summary>
        /// Nullable float, so an unset distance differs from 0; setDefaultAttributeValues resets it
        /// to null.
        /// </summary>
        private System.Nullable<float> abstand_mField;
        
        private com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference> signalgruppenRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<float> Abstand_m {
            get {
                return this.abstand_mField;
            }
            set {
                object o = this.abstand_mField;
                this.abstand_mField = value;
                this.change("Abstand_m", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ObsoleteAttribute()]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference> SignalgruppenRefList {
            get {
                if ((this.signalgruppenRefListField == null)) {
                    this.signalgruppenRefListField = new com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference>();
                    this.change("SignalgruppenRefList", null, this.signalgruppenRefListField);
                }
                return this.signalgruppenRefListField;
            }
            set {
                object o = this.signalgruppenRefListField;
                this.signalgruppenRefListField = value;
                this.change("SignalgruppenRefList", o, value);
            }
        }
        
        public static void FastCopy(Haltelinie source, Haltelinie target, GerConfigElementReference pRef) {
            BaseLine.FastCopy(source, target, pRef);
            // copy value type and immutable attributes
            target.Abstand_m = source.Abstand_m;
            // Each reference is cloned with the parameterless FastCopy, so pRef does not reach
            // them. Reading the getter creates the source list if it was null.
            if ((null != source.SignalgruppenRefList)) {
                foreach (com.telririo.configfwk.datamodel.GerBasicReference a in source.SignalgruppenRefList) {
                    target.SignalgruppenRefList.Add(((com.telririo.configfwk.datamodel.GerBasicReference)(a.FastCopy())));
                }
            }
            // Clones the source's own pRef only when both the argument and the source's pRef are
            // non-null.
            if (((null != pRef) 
                        && (null != source.pRef))) {
                target.pRef = ((GerConfigElementReference)(((com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            Haltelinie target = new Haltelinie();
            Haltelinie.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Haltelinie target = new Haltelinie();
            Haltelinie.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Returns the text looked up through NlsTranslate for the key Prefix_Haltelinie rather
        /// than a fixed string.
        /// </summary>
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_Haltelinie");
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Abstand_m = default(System.Nullable<float>);
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Keeps SignalgruppenRefList free of duplicate IDs. isNew turns true as soon as a stored
        /// reference has the same ID, and sgRef is added only when it stayed false. For example,
        /// with IDs 4 and 7 stored, adding 7 does nothing and adding 9 appends it. The passed
        /// reference itself is stored, not a copy.
        /// </summary>
        public void Add(GerBasicReference sgRef) {
            bool isNew = false;
            foreach (GerBasicReference cur in this.SignalgruppenRefList) {
                if ((cur.ID == sgRef.ID)) {
                    isNew = true;
                    break;
                }
            }
            if ((false == isNew)) {
                this.SignalgruppenRefList.Add(sgRef);
            }
        }
    }
}
