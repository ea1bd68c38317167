/*
 * Extends the speed record of ZwdIVGeschwindigkeit with one OevIdentifier child object. Its static
 * FastCopy first runs the base class's complete copy, then copies the identifier with the passed
 * pRef and applies the pRef step again at this level. initialize gives every new instance a fresh,
 * initialized identifier.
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
    public class ZwdOevGeschwindigkeit : global::com.telririo.datamodel.ger.ZwdIVGeschwindigkeit {
        
        private global::com.telririo.datamodel.ger.OevIdentifier oevIdentifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.OevIdentifier OevIdentifier {
            get {
                return this.oevIdentifierField;
            }
            set {
                object oldObject = this.oevIdentifierField;
                this.oevIdentifierField = value;
                this.change("OevIdentifier", oldObject, value);
            }
        }

        public static void FastCopy(ZwdOevGeschwindigkeit source, ZwdOevGeschwindigkeit target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Copies all inherited fields first: the references, the speeds and the pRef step.
            ZwdIVGeschwindigkeit.FastCopy((global::com.telririo.datamodel.ger.ZwdIVGeschwindigkeit)source, (global::com.telririo.datamodel.ger.ZwdIVGeschwindigkeit)target, pRef);
    
            if (source.OevIdentifier != null) {
                // Unlike the references copied in the base class, the identifier is a child object
                // and receives the passed pRef. A null source identifier leaves the target's one
                // as it is.
                target.OevIdentifier = (global::com.telririo.datamodel.ger.OevIdentifier)source.OevIdentifier.FastCopy(pRef);
            }

            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZwdOevGeschwindigkeit copy = new ZwdOevGeschwindigkeit();
            FastCopy(this, copy, this.pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZwdOevGeschwindigkeit copy = new ZwdOevGeschwindigkeit();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
            // Any identifier already set is replaced, and the replacement is reported through
            // change before the new object is initialized.
            this.OevIdentifier = new global::com.telririo.datamodel.ger.OevIdentifier();
            this.OevIdentifier.initialize();
        }
    }
}
