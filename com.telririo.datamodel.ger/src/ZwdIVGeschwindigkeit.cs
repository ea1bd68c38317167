/*
 * Describes a speed record made of two object references and three optional whole-number speeds.
 * It is also the base type that ZwdOevGeschwindigkeit extends, and XmlInclude makes that subtype
 * known to the XML serializer. Every setter hands the property name with old and new value to
 * change. The static FastCopy runs the GerBasicObject copy, copies each non-null reference through
 * its parameterless FastCopy, assigns the three speeds by value, and copies the source's pRef when
 * both the passed pRef and the source's own are set. setDefaultAttributeValues clears the speeds
 * but leaves both references as they are.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZwdOevGeschwindigkeit))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class ZwdIVGeschwindigkeit : global::com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Null while unset; unlike the speed elements this one has no IsNullable, so the
        /// serializer leaves a null reference out of the XML instead of writing a nil element.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerConfigObjectReference flusstypRefField;
        
        private global::com.telririo.configfwk.datamodel.GerConfigObjectReference wegpunktRefField;
        
        /// <summary>
        /// The three speeds are independent nullable values. Nothing here checks that the minimum
        /// stays below the maximum, so any combination, including a null for one of them, is stored
        /// and copied as given.
        /// </summary>
        private System.Nullable<int> geschwindigkeit_km_hField;
        
        private System.Nullable<int> geschwindigkeitMax_km_hField;
        
        private System.Nullable<int> geschwindigkeitMin_km_hField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="Flusstyp")]
        public global::com.telririo.configfwk.datamodel.GerConfigObjectReference FlusstypRef {
            get {
                return this.flusstypRefField;
            }
            set {
                object oldObject = this.flusstypRefField;
                this.flusstypRefField = value;
                this.change("FlusstypRef", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="Wegpunkt")]
        public global::com.telririo.configfwk.datamodel.GerConfigObjectReference WegpunktRef {
            get {
                return this.wegpunktRefField;
            }
            set {
                object oldObject = this.wegpunktRefField;
                this.wegpunktRefField = value;
                this.change("WegpunktRef", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Geschwindigkeit_km_h {
            get {
                return this.geschwindigkeit_km_hField;
            }
            set {
                // Boxing the old int? yields null when no speed was set, so change can see a step
                // from null to a number, for example null to 50.
                object oldObject = this.geschwindigkeit_km_hField;
                this.geschwindigkeit_km_hField = value;
                this.change("Geschwindigkeit_km_h", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> GeschwindigkeitMax_km_h {
            get {
                return this.geschwindigkeitMax_km_hField;
            }
            set {
                object oldObject = this.geschwindigkeitMax_km_hField;
                this.geschwindigkeitMax_km_hField = value;
                this.change("GeschwindigkeitMax_km_h", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> GeschwindigkeitMin_km_h {
            get {
                return this.geschwindigkeitMin_km_hField;
            }
            set {
                object oldObject = this.geschwindigkeitMin_km_hField;
                this.geschwindigkeitMin_km_hField = value;
                this.change("GeschwindigkeitMin_km_h", oldObject, value);
            }
        }

        public static void FastCopy(ZwdIVGeschwindigkeit source, ZwdIVGeschwindigkeit target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
    
            // References get their own copy through the parameterless FastCopy and never receive
            // the passed pRef; a null source reference leaves the target's one unchanged.
            if (source.FlusstypRef != null) {
                target.FlusstypRef = (global::com.telririo.configfwk.datamodel.GerConfigObjectReference)source.FlusstypRef.FastCopy();
            }

            if (source.WegpunktRef != null) {
                target.WegpunktRef = (global::com.telririo.configfwk.datamodel.GerConfigObjectReference)source.WegpunktRef.FastCopy();
            }

            // Nullable ints are values, so plain assignment copies them. For example, a minimum of
            // 30, a speed of 50 and a maximum of 70 arrive in the target as the same three
            // numbers, each reported through change.
            target.Geschwindigkeit_km_h = source.Geschwindigkeit_km_h;

            target.GeschwindigkeitMax_km_h = source.GeschwindigkeitMax_km_h;

            target.GeschwindigkeitMin_km_h = source.GeschwindigkeitMin_km_h;

            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZwdIVGeschwindigkeit copy = new ZwdIVGeschwindigkeit();
            // Passing this.pRef makes the pRef step depend only on whether this object has one.
            FastCopy(this, copy, this.pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZwdIVGeschwindigkeit copy = new ZwdIVGeschwindigkeit();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Each speed is set to null through its setter, so three change calls follow the
            // base-class reset.
            this.Geschwindigkeit_km_h = default(System.Nullable<int>);
            this.GeschwindigkeitMax_km_h = default(System.Nullable<int>);
            this.GeschwindigkeitMin_km_h = default(System.Nullable<int>);
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
