/*
 * Holds a grid coordinate as two ints, Hochwert and Rechtswert, plus a KoordinateZone child.
 * FastCopy copies the ints directly and the zone through its own FastCopy, and initialize creates
 * and initializes a fresh zone. The setters hand the old and new value to the inherited change
 * method.
 */
using System;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KoordinateUtmGk : global::com.telririo.configfwk.datamodel.GerBasicObject {
        /// <summary>
        /// Plain ints, so an unset value reads as 0 rather than null, and XmlSerializer always
        /// writes the element.
        /// </summary>
        private int hochwertField;
        
        private int rechtswertField;
        
        private KoordinateZone zoneField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Hochwert {
            get {
                return this.hochwertField;
            }
            set {
                // The int is boxed before the overwrite so change receives the previous value.
                object oldObj = this.hochwertField;
                this.hochwertField = value;
                this.change("Hochwert", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Rechtswert {
            get {
                return this.rechtswertField;
            }
            set {
                object oldObj = this.rechtswertField;
                this.rechtswertField = value;
                this.change("Rechtswert", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KoordinateZone Zone {
            get {
                return this.zoneField;
            }
            set {
                object oldObj = this.zoneField;
                this.zoneField = value;
                this.change("Zone", oldObj, value);
            }
        }
        
        /// <summary>
        /// Hochwert and Rechtswert are copied as values, and the zone is replaced with the result
        /// of its FastCopy(pRef). A null source zone leaves the target's zone as it was.
        /// </summary>
        public static void FastCopy(KoordinateUtmGk source, KoordinateUtmGk target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Hochwert = source.Hochwert;
            target.Rechtswert = source.Rechtswert;
            if ((source.Zone != null)) {
                target.Zone = ((KoordinateZone)(source.Zone.FastCopy(pRef)));
            }

            // The source's own pRef is copied only when both the argument and the source's pRef
            // are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.KoordinateUtmGk newobj = new global::com.telririo.datamodel.ger.KoordinateUtmGk();
            // Passing this.pRef makes the copy carry a copied pRef whenever the source has one.
            KoordinateUtmGk.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.KoordinateUtmGk newobj = new global::com.telririo.datamodel.ger.KoordinateUtmGk();
            KoordinateUtmGk.FastCopy(this, newobj, pRef);
            return newobj;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
            // Any existing zone is replaced with a new one, which is then initialized in place.
            this.Zone = new KoordinateZone();
            this.Zone.initialize();
        }
    }
}
