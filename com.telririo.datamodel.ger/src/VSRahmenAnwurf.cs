/*
 * Holds five optional integer timing values, each named with a _100ms suffix, as an
 * XML-serializable element in the ger namespace, and supports copying and resetting them. Every
 * setter stores the new value and then calls change with the property name, the previous value and
 * the new one. Copies and resets therefore go through the same path as direct edits. FastCopy()
 * and FastCopy(pRef) each create an empty instance and hand it to the static FastCopy, which fills
 * it after the base class has copied its own state.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Resources;
    using Telririo.Translation;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VSRahmenAnwurf : GerCoreObject{
        
        /// <summary>
        /// Null means no value is set. IsNullable=true on the property lets XmlSerializer write a
        /// null as an explicit nil element instead of leaving the element out; the other four
        /// fields follow the same pattern.
        /// </summary>
        private System.Nullable<int> vorbereitung_100msField;
        
        private System.Nullable<int> anmeldung_100msField;
        
        private System.Nullable<int> verlaengerung_100msField;
        
        private System.Nullable<int> rahmenende_100msField;
        
        private System.Nullable<int> verzoegerung_100msField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Vorbereitung_100ms {
            get {
                return this.vorbereitung_100msField;
            }
            set {
                // The old value is boxed before the field is overwritten, so change receives both
                // states. There is no equality test, so assigning the value already held still
                // calls change.
                object oldVal = this.vorbereitung_100msField;
                this.vorbereitung_100msField = value;
                change("Vorbereitung_100ms", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Anmeldung_100ms {
            get {
                return this.anmeldung_100msField;
            }
            set {
                object oldVal = this.anmeldung_100msField;
                this.anmeldung_100msField = value;
                change("Anmeldung_100ms", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Verlaengerung_100ms {
            get {
                return this.verlaengerung_100msField;
            }
            set {
                object oldVal = this.verlaengerung_100msField;
                this.verlaengerung_100msField = value;
                change("Verlaengerung_100ms", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Rahmenende_100ms {
            get {
                return this.rahmenende_100msField;
            }
            set {
                object oldVal = this.rahmenende_100msField;
                this.rahmenende_100msField = value;
                change("Rahmenende_100ms", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Verzoegerung_100ms {
            get {
                return this.verzoegerung_100msField;
            }
            set {
                object oldVal = this.verzoegerung_100msField;
                this.verzoegerung_100msField = value;
                change("Verzoegerung_100ms", oldVal, value);
            }
        }
        
        /// <summary>
        /// Fast copy from source object to target object.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="target">Target object.</param>
        /// <param name="pRef">New parent ref.</param>
        public static void FastCopy(VSRahmenAnwurf source, VSRahmenAnwurf target, GerConfigElementReference pRef) {
            // The base overload copies inherited state before the five values. The values are
            // nullable ints, which are value types, so the target gets its own copies rather than
            // shared references.
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source,target, pRef);
            target.Vorbereitung_100ms = source.Vorbereitung_100ms;
            target.Anmeldung_100ms = source.Anmeldung_100ms;
            target.Verlaengerung_100ms = source.Verlaengerung_100ms;
            target.Rahmenende_100ms = source.Rahmenende_100ms;
            target.Verzoegerung_100ms = source.Verzoegerung_100ms;
            // The passed pRef only gates this step. When it and the source's own ref are both set,
            // the target's ref becomes source.pRef.FastCopy(), not the passed reference. With a
            // null pRef the target keeps whatever the base copy left.
            if(pRef != null&&source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Fast copy of this object.
        /// </summary>
        /// <returns>New copy.</returns>
        public override object FastCopy() {
            VSRahmenAnwurf to = new VSRahmenAnwurf();
            // Passes this object's own parent ref, so the ref step at the end of the static copy
            // runs only when this object has one.
            FastCopy(this, to, this.pRef);
            return to;
        }

        /// <summary>
        /// Fast copy with new parent pRef.
        /// </summary>
        /// <param name="pRef">New parent pRef.</param>
        /// <returns>New copy.</returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            VSRahmenAnwurf to = new VSRahmenAnwurf();
            // A null pRef skips the ref step at the end of the static copy; a non-null one still
            // yields a copy of this object's ref, not pRef itself.
            FastCopy(this, to, pRef);
            return to;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The reset goes through the setters after the base defaults are applied, so each of
            // the five fields is cleared to null and reported through change.
            Vorbereitung_100ms = default(System.Nullable<int>);
            Anmeldung_100ms = default(System.Nullable<int>);
            Verlaengerung_100ms = default(System.Nullable<int>);
            Rahmenende_100ms = default(System.Nullable<int>);
            Verzoegerung_100ms = default(System.Nullable<int>);
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}

#pragma warning restore 1591
