/*
 * Holds five optional integer values, Klasse_A to Klasse_E, on a config object serialized to XML
 * in the ger namespace. Each setter stores the value and reports it through change.
 * setDefaultAttributeValues fills all five with fixed defaults, and FastCopy copies them through
 * the same setters.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class HbsWartezeitKlasse : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Nullable so a value can be unset; because of IsNullable=true on the property, a null is
        /// written as an xsi:nil element.
        /// </summary>
        private System.Nullable<int> klasse_AField;
        
        private System.Nullable<int> klasse_BField;
        
        private System.Nullable<int> klasse_CField;
        
        private System.Nullable<int> klasse_DField;
        
        private System.Nullable<int> klasse_EField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Klasse_A {
            get {
                return this.klasse_AField;
            }
            set {
                var oldValue = this.klasse_AField;
                this.klasse_AField = value;
				// change runs on every assignment, including ones that leave the value the same.
				change("Klasse_A", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Klasse_B {
            get {
                return this.klasse_BField;
            }
            set {
                var oldValue = this.klasse_BField;
                this.klasse_BField = value;
				change("Klasse_B", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Klasse_C {
            get {
                return this.klasse_CField;
            }
            set {
                var oldValue = this.klasse_CField;
                this.klasse_CField = value;
				change("Klasse_C", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Klasse_D {
            get {
                return this.klasse_DField;
            }
            set {
                var oldValue = this.klasse_DField;
                this.klasse_DField = value;
				change("Klasse_D", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Klasse_E {
            get {
                return this.klasse_EField;
            }
            set {
                var oldValue = this.klasse_EField;
                this.klasse_EField = value;
				change("Klasse_E", oldValue, value);
                
            }
        }

        /// <summary>
        /// Copies the base-class state first, then the five values by value through the setters, so
        /// the target calls change for each one. The target's pRef is replaced by a clone of
        /// source.pRef only when both the pRef argument and source.pRef are non-null.
        /// </summary>
        public static void FastCopy(com.telririo.datamodel.ger.HbsWartezeitKlasse source, com.telririo.datamodel.ger.HbsWartezeitKlasse target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.Klasse_A = source.Klasse_A;
            target.Klasse_B = source.Klasse_B;
            target.Klasse_C = source.Klasse_C;
            target.Klasse_D = source.Klasse_D;
            target.Klasse_E = source.Klasse_E;
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        /// <summary>
        /// Uses the object's own pRef as the copy context; the overload below takes it from the
        /// caller instead.
        /// </summary>
        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.HbsWartezeitKlasse();
            FastCopy(this, res, this.pRef);
            return res;
        }

        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.HbsWartezeitKlasse();
            FastCopy(this, res, pRef);
            return res;
        }

        public override System.String getPrefix() 
        {
            // The prefix text comes from NlsTranslate under the key Prefix_HbsWartezeitKlasse.
            return com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_HbsWartezeitKlasse");
        }

        /// <summary>
        /// Applies the base defaults, then sets Klasse_A to Klasse_E to 10, 20, 30, 45 and 99999.
        /// Each assignment goes through its setter and calls change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Klasse_A = 10;
            this.Klasse_B = 20;
            this.Klasse_C = 30;
            this.Klasse_D = 45;
            this.Klasse_E = 99999;
        }

        /// <summary>
        /// No setup beyond the base initialization.
        /// </summary>
        public override void initialize() { base.initialize(); }
    }
}
#pragma warning restore 1591
