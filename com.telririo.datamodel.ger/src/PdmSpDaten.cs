/*
 * Holds a reference marked for a Signalprogramm object and two int values in a GerBasicObject.
 * Every setter passes the name, old value and new value to change. The static FastCopy copies base
 * state, duplicates a non-null reference with the parameterless FastCopy, copies the ints by
 * value, and then copies the source's pRef under a guard. The parameterless override passes
 * this.pRef as the argument.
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
    public class PdmSpDaten : GerBasicObject {
        
        private GerConfigObjectReference spRefField;
        
        /// <summary>
        /// Plain ints with no range check and no check that relates Gsp_100ms to UmlaufDauer_100ms;
        /// any int, including a negative one, is stored as given.
        /// </summary>
        private int gsp_100msField;
        
        private int umlaufDauer_100msField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SpRef {
            get {
                return this.spRefField;
            }
            set {
                // The prior reference is captured before the overwrite so change receives both
                // values; null is accepted, and FastCopy then leaves the target's reference unset.
                object former = this.spRefField;
                this.spRefField = value;
                this.change("SpRef", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int Gsp_100ms {
            get {
                return this.gsp_100msField;
            }
            set {
                object former = this.gsp_100msField;
                this.gsp_100msField = value;
                this.change("Gsp_100ms", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int UmlaufDauer_100ms {
            get {
                return this.umlaufDauer_100msField;
            }
            set {
                object former = this.umlaufDauer_100msField;
                this.umlaufDauer_100msField = value;
                this.change("UmlaufDauer_100ms", former, value);
            }
        }
        
        public static void FastCopy(PdmSpDaten source, PdmSpDaten target, GerConfigElementReference pRef) {
            
            GerBasicObject.FastCopy(source, target, pRef);
            // The reference is duplicated with its own FastCopy rather than assigned.
            if ((null != source.SpRef)) {
                target.SpRef = (GerConfigObjectReference)source.SpRef.FastCopy();
            }
            target.Gsp_100ms = source.Gsp_100ms;
            target.UmlaufDauer_100ms = source.UmlaufDauer_100ms;
            // Runs only if both the pRef argument and source.pRef are non-null; with
            // FastCopy(null) the target's pRef is left as it was.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmSpDaten newObj = new PdmSpDaten();
            PdmSpDaten.FastCopy(this, newObj, this.pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmSpDaten newObj = new PdmSpDaten();
            PdmSpDaten.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
