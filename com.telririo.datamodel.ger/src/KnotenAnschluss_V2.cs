/*
 * Holds one node connection as XML-serializable data: the local and central connection type, IP
 * address and phone number, plus the central machine's name and type. Each setter stores the new
 * value, then passes the property name, the old value and the new value to the inherited change
 * method. FastCopy builds a new instance, copies the base state through GerBasicObject.FastCopy,
 * then assigns every property through its setter, so the copy also raises change for each field.
 * setDefaultAttributeValues runs the base defaults first, then sets the two connection types and
 * the machine type to UNKNOWN_9999 and the five strings to empty.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    
    /// <summary>
    /// IsNullable=true on the root lets XmlSerializer write a null instance as an element marked
    /// xsi:nil instead of leaving it out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class KnotenAnschluss_V2 : GerBasicObject {
        private KnotenAnschlusstyp anschlussTypLokalField;
        
        private KnotenAnschlusstyp anschlussTypZentralField;
        
        private string ipAdresseLokalField;
        
        private string ipAdresseZentralField;
        
        private string rechnerNameZentralField;
        
        private BefaRechnerType rechnerTypeZentralField;
        
        private string telefonnummerLokalField;

        private string telefonnummerZentralField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenAnschlusstyp AnschlussTypLokal {
            get {
                return this.anschlussTypLokalField;
            }
            set {
                // The old value is read before the field is overwritten; reading it afterwards
                // would report the new value twice. Boxing to object lets enum and string
                // properties share one change signature.
                object oldValue = this.anschlussTypLokalField;
                this.anschlussTypLokalField = value;
                // No equality check is made here, so assigning the same value still calls change.
                change("AnschlussTypLokal", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenAnschlusstyp AnschlussTypZentral {
            get {
                return this.anschlussTypZentralField;
            }
            set {
                object oldValue = this.anschlussTypZentralField;
                this.anschlussTypZentralField = value;
                change("AnschlussTypZentral", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IpAdresseLokal {
            get {
                return this.ipAdresseLokalField;
            }
            set {
                object oldValue = this.ipAdresseLokalField;
                this.ipAdresseLokalField = value;
                change("IpAdresseLokal", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IpAdresseZentral {
            get {
                return this.ipAdresseZentralField;
            }
            set {
                object oldValue = this.ipAdresseZentralField;
                this.ipAdresseZentralField = value;
                change("IpAdresseZentral", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RechnerNameZentral {
            get {
                return this.rechnerNameZentralField;
            }
            set {
                object oldValue = this.rechnerNameZentralField;
                this.rechnerNameZentralField = value;
                change("RechnerNameZentral", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BefaRechnerType RechnerTypeZentral {
            get {
                return this.rechnerTypeZentralField;
            }
            set {
                object oldValue = this.rechnerTypeZentralField;
                this.rechnerTypeZentralField = value;
                change("RechnerTypeZentral", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TelefonnummerLokal {
            get {
                return this.telefonnummerLokalField;
            }
            set {
                object oldValue = this.telefonnummerLokalField;
                this.telefonnummerLokalField = value;
                change("TelefonnummerLokal", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TelefonnummerZentral {
            get {
                return this.telefonnummerZentralField;
            }
            set {
                object oldValue = this.telefonnummerZentralField;
                this.telefonnummerZentralField = value;
                change("TelefonnummerZentral", oldValue, value);
            }
        }
        
        /// <summary>
        /// The pRef argument goes to the base copy and is used below only as a switch; the
        /// reference actually copied comes from the source.
        /// </summary>
        public static void FastCopy(KnotenAnschluss_V2 source, KnotenAnschluss_V2 target, GerConfigElementReference pRef) {
            // The base state is copied before the subclass fields, so the base copy cannot
            // overwrite these eight assignments.
            GerBasicObject.FastCopy(source, target, pRef);
            // Assigning through the properties rather than the fields means the target's change
            // method sees each copied value.
            target.AnschlussTypLokal = source.AnschlussTypLokal;
            target.AnschlussTypZentral = source.AnschlussTypZentral;
            target.IpAdresseLokal = source.IpAdresseLokal;
            target.IpAdresseZentral = source.IpAdresseZentral;
            target.RechnerNameZentral = source.RechnerNameZentral;
            target.RechnerTypeZentral = source.RechnerTypeZentral;
            target.TelefonnummerLokal = source.TelefonnummerLokal;
            target.TelefonnummerZentral = source.TelefonnummerZentral;
            // The source reference is deep-copied only when both the argument and source.pRef are
            // non-null. With a null argument this block is skipped, and target.pRef keeps whatever
            // the base copy left there.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Passing this object's own pRef means a source that has a reference gets a separate copy
        /// of it in the clone.
        /// </summary>
        public override object FastCopy() {
            KnotenAnschluss_V2 target = new KnotenAnschluss_V2();
            KnotenAnschluss_V2.FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// A null pRef here skips the reference copy; a non-null one copies the source's reference
        /// rather than the one passed in.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschluss_V2 target = new KnotenAnschluss_V2();
            KnotenAnschluss_V2.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// The base defaults are applied first, so the values set below win for these eight
        /// properties. Each default also goes through its setter and calls change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.AnschlussTypLokal = KnotenAnschlusstyp.UNKNOWN_9999;
            this.AnschlussTypZentral = KnotenAnschlusstyp.UNKNOWN_9999;
            this.IpAdresseLokal = "";
            this.IpAdresseZentral = "";
            this.RechnerNameZentral = "";
            this.RechnerTypeZentral = BefaRechnerType.UNKNOWN_9999;
            this.TelefonnummerLokal = "";
            this.TelefonnummerZentral = "";
        }
        
        /// <summary>
        /// Nothing beyond the base initialization is done for this type.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
