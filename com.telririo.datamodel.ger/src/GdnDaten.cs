/*
 * Stores six integer values on a GerCoreObject and copies them between instances. Every setter
 * boxes the current value into an object, overwrites the field and then reports the property name,
 * old value and new value to base.change. The static FastCopy runs the base copy first and then
 * assigns all six properties through their setters, so one copy produces six change reports on the
 * target. Neither setDefaultAttributeValues nor initialize assigns these fields, so until
 * something sets them they hold the int default of 0.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GdnDaten : com.telririo.configfwk.datamodel.GerCoreObject {
        
        private int anzahlBelegunswerteField;
        
        private int anzahlZaehlwerteField;
        
        private int empfaengerAdresseField;
        
        private int uebertragungsGeschwindigkeit_Bytes_sField;
        
        private int verkehrsDatenLaengeField;
        
        private int zentralenAdresseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlBelegunswerte {
            get {
                return this.anzahlBelegunswerteField;
            }
            set {
                // The old value is captured before the overwrite so both values reach base.change;
                // setting 5 over a stored 3 reports 3 and 5. No comparison is made, so assigning
                // the value already stored is still reported.
                object xoldValue = this.anzahlBelegunswerteField;
                this.anzahlBelegunswerteField = value;
                base.change("AnzahlBelegunswerte", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlZaehlwerte {
            get {
                return this.anzahlZaehlwerteField;
            }
            set {
                object xoldValue = this.anzahlZaehlwerteField;
                this.anzahlZaehlwerteField = value;
                base.change("AnzahlZaehlwerte", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmpfaengerAdresse {
            get {
                return this.empfaengerAdresseField;
            }
            set {
                object xoldValue = this.empfaengerAdresseField;
                this.empfaengerAdresseField = value;
                base.change("EmpfaengerAdresse", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UebertragungsGeschwindigkeit_Bytes_s {
            get {
                return this.uebertragungsGeschwindigkeit_Bytes_sField;
            }
            set {
                object xoldValue = this.uebertragungsGeschwindigkeit_Bytes_sField;
                this.uebertragungsGeschwindigkeit_Bytes_sField = value;
                base.change("UebertragungsGeschwindigkeit_Bytes_s", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VerkehrsDatenLaenge {
            get {
                return this.verkehrsDatenLaengeField;
            }
            set {
                object xoldValue = this.verkehrsDatenLaengeField;
                this.verkehrsDatenLaengeField = value;
                base.change("VerkehrsDatenLaenge", xoldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ZentralenAdresse {
            get {
                return this.zentralenAdresseField;
            }
            set {
                object xoldValue = this.zentralenAdresseField;
                this.zentralenAdresseField = value;
                base.change("ZentralenAdresse", xoldValue, value);
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GdnDaten source, GdnDaten target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy runs before the six assignments, so the target holds the base state by
            // the time each of its change reports is made.
            global::com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
            // Plain int assignments, so the six values are copied exactly and independently of
            // each other.
            target.AnzahlBelegunswerte = source.AnzahlBelegunswerte;
            target.AnzahlZaehlwerte = source.AnzahlZaehlwerte;
            target.EmpfaengerAdresse = source.EmpfaengerAdresse;
            target.UebertragungsGeschwindigkeit_Bytes_s = source.UebertragungsGeschwindigkeit_Bytes_s;
            target.VerkehrsDatenLaenge = source.VerkehrsDatenLaenge;
            target.ZentralenAdresse = source.ZentralenAdresse;
            // Copies source.pRef only when a reference argument was given and the source has one;
            // with a null argument the target's pRef is left as the base copy set it.
            if ((pRef != null) && (source.pRef != null)) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) ((com.telririo.configfwk.datamodel.GerBasicReference) source.pRef).FastCopy();
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            // The unqualified pRef here is the inherited member of this object, so this overload
            // copies with the instance's own reference.
            global::com.telririo.datamodel.ger.GdnDaten target = new global::com.telririo.datamodel.ger.GdnDaten();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <remarks/>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Passing null makes the static FastCopy skip its pRef copy step; every other field is
            // copied the same way.
            global::com.telririo.datamodel.ger.GdnDaten target = new global::com.telririo.datamodel.ger.GdnDaten();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <remarks/>
        public override void setDefaultAttributeValues() {
            // Only defers to the base class; the six integers keep whatever values they already
            // hold.
            base.setDefaultAttributeValues();
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
        }
    }
}
