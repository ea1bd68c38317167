/*
 * Keeps a list of PdmBemessungsElement entries in a GerConfigObject, which XmlSerializer writes as
 * an unqualified wrapper element with one child element per entry. The list is created lazily on
 * first read. Each assignment, and the lazy creation itself, passes the property name, the old
 * value and the new value to change. Both FastCopy overrides build a new instance and fill it
 * through the static FastCopy, which copies base state first, then the entries, then pRef.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using Telririo.Base.Serializer;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.example/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PdmBemessung : GerConfigObject {
        
        private GerBasicList<PdmBemessungsElement> bemessungListField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerBasicList<PdmBemessungsElement> BemessungList {
            get {
                // A read never returns null: a missing list is created empty and passed to change
                // with null as the former value, so even a plain read can call change.
                if ((this.bemessungListField == null)) {
                    this.bemessungListField = new GerBasicList<PdmBemessungsElement>();
                    this.change("BemessungList", null, this.bemessungListField);
                }
                return this.bemessungListField;
            }
            set {
                // The old list is captured before the overwrite so change receives both values;
                // assigning null is accepted, and the next read then creates and reports a new
                // empty list.
                object former = this.bemessungListField;
                this.bemessungListField = value;
                this.change("BemessungList", former, value);
            }
        }
        
        public static void FastCopy(PdmBemessung source, PdmBemessung target, GerConfigElementReference pRef) {
            
            GerConfigObject.FastCopy(source, target, pRef);
            // Reading source.BemessungList here can itself create an empty list on the source.
            // Each entry is copied with FastCopy(pRef), so nested entries receive the same pRef
            // argument as this call.
            if ((null != source.BemessungList)) {
                foreach (PdmBemessungsElement anItem in source.BemessungList) {
                    target.BemessungList.Add((PdmBemessungsElement)anItem.FastCopy(pRef));
                }
            }
            // The target gets a copy of the source's own pRef, not of the argument, and only when
            // both are non-null; otherwise this method leaves target.pRef untouched.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmBemessung newObj = new PdmBemessung();
            // pRef here is the inherited field, so the guarded pRef copy runs exactly when this
            // object has a pRef.
            PdmBemessung.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmBemessung newObj = new PdmBemessung();
            PdmBemessung.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public override string getPrefix() {
            return NlsTranslate("Prefix_PdmBemessung");
        }
    }
}

#pragma warning restore 1591
