/*
 * Holds a serializable configuration object grouping a list of QualitaetsStromElement entries with
 * a reference tagged as Strombelastung inside Knoten and an optional int WVorgabe. Every setter
 * assigns its field and then reports the change through the inherited change method. The list is
 * created lazily on first read. FastCopy copies base state, then clones each list element with the
 * same pRef argument, duplicates the reference, and copies WVorgabe.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class QualitaetsnachweisUk : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private com.telririo.configfwk.datamodel.GerBasicList<QualitaetsStromElement> qualitaetsStromElementListField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference stromBelastungRefField;
        
        private System.Nullable<int> wVorgabeField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<QualitaetsStromElement> QualitaetsStromElementList {
            get {
                // The getter never returns null. It creates an empty list on first read and calls
                // change with null as the old value.
                if ((this.qualitaetsStromElementListField == null)) {
                    this.qualitaetsStromElementListField = new com.telririo.configfwk.datamodel.GerBasicList<QualitaetsStromElement>();
                    change("QualitaetsStromElementList", null, this.qualitaetsStromElementListField);
                }
                return this.qualitaetsStromElementListField;
            }
            set {
                object oldValue = this.qualitaetsStromElementListField;
                this.qualitaetsStromElementListField = value;
                change("QualitaetsStromElementList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Knoten", ObjectTypeName="Strombelastung")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference StromBelastungRef {
            get {
                return this.stromBelastungRefField;
            }
            set {
                object oldValue = this.stromBelastungRefField;
                this.stromBelastungRefField = value;
                change("StromBelastungRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> WVorgabe {
            get {
                return this.wVorgabeField;
            }
            set {
                object oldValue = this.wVorgabeField;
                this.wVorgabeField = value;
                change("WVorgabe", oldValue, value);
            }
        }
        public static void FastCopy(QualitaetsnachweisUk source, QualitaetsnachweisUk target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            // Because the getter never returns null, this test always passes, and reading it on
            // the source may create an empty list there.
            if (source.QualitaetsStromElementList != null)
                foreach (QualitaetsStromElement x in source.QualitaetsStromElementList)
                    target.QualitaetsStromElementList.Add((QualitaetsStromElement) x.FastCopy(pRef));
            // A null source reference leaves the target's StromBelastungRef unchanged. A non-null
            // one is replaced by its own copy.
            if (source.StromBelastungRef != null) target.StromBelastungRef = ( (com.telririo.configfwk.datamodel.GerConfigObjectReference) source.StromBelastungRef.FastCopy());
target.WVorgabe = source.WVorgabe ;
            if (pRef != null && source.pRef != null)
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            QualitaetsnachweisUk target = new QualitaetsnachweisUk();
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            QualitaetsnachweisUk target = new QualitaetsnachweisUk();
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Returns the result of looking up the key Prefix_QualitaetsnachweisUk with the inherited
        /// NlsTranslate method.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_QualitaetsnachweisUk");
        }
        public override void setDefaultAttributeValues(){
            base.setDefaultAttributeValues();
            // Only WVorgabe is reset here, after the base defaults. The element list and
            // StromBelastungRef keep their current contents.
            WVorgabe = ((System.Nullable<int>)(null));
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
