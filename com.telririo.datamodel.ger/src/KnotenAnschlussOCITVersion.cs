/*
 * Holds one version of a node connection's OCIT settings: domain, connection type, two minute
 * intervals, IP address, modem connection and telephone number. Each setter reports the property
 * name, old value and new value to the inherited change method. The static FastCopy lets the base
 * class copy its members, then copies these properties through the target's setters, and at the
 * end may duplicate the source's pRef. The two instance overloads create an empty object and fill
 * it through that static method.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps the class to the ger XML namespace. IsNullable on the root lets a null root be written
    /// as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussOCITVersion : KnotenAnschlussBefaVersion {
        
        private string domainField;
        
        private OCITVerbindungsArt verbindungsartField;
        
        private int intervallKommpruefung_minField;
        
        private int intervallSchaltzyklus_minField;
        
        private string ipAdresseField;
        
        private string modemAnschlussField;
        
        private string telefonNummerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Domain {
            get {
                return this.domainField;
            }
            // The setter keeps the old value so that change receives both old and new. There is no
            // equality check, so assigning the same value still calls change.
            set {
					var tempChangedPropeprty = this.domainField;
                domainField = value;
				change("Domain",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OCITVerbindungsArt Verbindungsart {
            get {
                return this.verbindungsartField;
            }
            // The enum is not range-checked. A cast integer outside the defined OCITVerbindungsArt
            // members is stored and reported unchanged.
            set {
					var tempChangedPropeprty = this.verbindungsartField;
                verbindungsartField = value;
				change("Verbindungsart",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IntervallKommpruefung_min {
            get {
                return this.intervallKommpruefung_minField;
            }
            set {
					// The interval is a plain int with no bounds check, so zero or negative values
					// are stored and reported as given.
					var tempChangedPropeprty = this.intervallKommpruefung_minField;
                intervallKommpruefung_minField = value;
				change("IntervallKommpruefung_min",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IntervallSchaltzyklus_min {
            get {
                return this.intervallSchaltzyklus_minField;
            }
            set {
					var tempChangedPropeprty = this.intervallSchaltzyklus_minField;
                intervallSchaltzyklus_minField = value;
				change("IntervallSchaltzyklus_min",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IpAdresse {
            get {
                return this.ipAdresseField;
            }
            set {
					var tempChangedPropeprty = this.ipAdresseField;
                ipAdresseField = value;
				change("IpAdresse",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ModemAnschluss {
            get {
                return this.modemAnschlussField;
            }
            set {
					var tempChangedPropeprty = this.modemAnschlussField;
                modemAnschlussField = value;
				change("ModemAnschluss",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TelefonNummer {
            get {
                return this.telefonNummerField;
            }
            set {
					var tempChangedPropeprty = this.telefonNummerField;
                telefonNummerField = value;
				change("TelefonNummer",tempChangedPropeprty,value);
            }
        }

        /// <summary>
        /// The base copy runs first. The seven assignments below then each call change on the
        /// target through its setter.
        /// </summary>
        public new static void FastCopy(KnotenAnschlussOCITVersion source, KnotenAnschlussOCITVersion target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null)
            {
                // A non-null argument is replaced by source.pRef. The caller's value therefore
                // only decides whether the source's reference reaches the base copy and is
                // duplicated at the end. A null argument passes null on.
                pRef = source.pRef;
            }
			// Copy members of datatype element
			KnotenAnschlussBefaVersion.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussOCITVersion"
			target.Domain = source.Domain;
			target.Verbindungsart = source.Verbindungsart;
			target.IntervallKommpruefung_min = source.IntervallKommpruefung_min;
			target.IntervallSchaltzyklus_min = source.IntervallSchaltzyklus_min;
			target.IpAdresse = source.IpAdresse;
			target.ModemAnschluss = source.ModemAnschluss;
			target.TelefonNummer = source.TelefonNummer;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                // Runs only if the caller passed a non-null pRef and the source has one. The
                // target receives the result of the source reference's FastCopy, cast back from
                // object. Otherwise target.pRef is not touched here.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        /// <summary>
        /// Passing this.pRef means the reference is copied exactly when this object has one.
        /// </summary>
        public override object FastCopy() {
			var newObject = new KnotenAnschlussOCITVersion();
            FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        /// <summary>
        /// A null argument skips the reference copy. A non-null argument copies this object's pRef,
        /// not the argument.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussOCITVersion();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
	}
}
