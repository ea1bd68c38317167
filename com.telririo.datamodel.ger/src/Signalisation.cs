/*
 * Links two configuration objects, one through SgRef and one through SignalfolgeRef, and supports
 * deep copying them. Setters pass name, old and new value to change. FastCopy copies each non-null
 * reference through GerBasicReference.FastCopy and casts the result back.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Signalisation : GerBasicObject {
        
        /// <summary>
        /// Either reference may be null; FastCopy then skips it.
        /// </summary>
        private GerConfigObjectReference sgRefField;
        
        private GerConfigObjectReference signalfolgeRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object old = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectReference SignalfolgeRef {
            get {
                return this.signalfolgeRefField;
            }
            set {
                object old = this.signalfolgeRefField;
                this.signalfolgeRefField = value;
                change("SignalfolgeRef", old, value);
            }
        }
        
        public static void FastCopy(Signalisation source, Signalisation target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // A null source reference leaves the target's reference untouched instead of setting
            // it to null. The casts require each copy to come back as a GerConfigObjectReference.
            if ((source.SgRef != null)) {
                target.SgRef = ((GerConfigObjectReference)(((GerBasicReference)(source.SgRef)).FastCopy()));
            }
            if ((source.SignalfolgeRef != null)) {
                target.SignalfolgeRef = ((GerConfigObjectReference)(((GerBasicReference)(source.SignalfolgeRef)).FastCopy()));
            }
            // Copies only the source's own pRef, and only when both it and the argument are
            // non-null; otherwise the argument is used only for the base copy.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            Signalisation result = new Signalisation();
            // Passes its own pRef, so the pRef copy step runs whenever this object has one.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Signalisation result = new Signalisation();
            FastCopy(this, result, pRef);
            return result;
        }
    }
}
