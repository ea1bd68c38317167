/*
 * Holds one version of a central node connection described by a domain, a modem connection, a
 * telephone number and a priority, as an XML-serializable object. Each setter reports the property
 * name, old value and new value to the inherited change method. The static FastCopy copies base
 * members first, then these four properties, then may duplicate the source's pRef. Both instance
 * FastCopy overloads create an empty instance and route through it.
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
    public class KnotenAnschlussNComVersion : CentralKnotenAnschlussVersion {
        
        private string domainField;
        
        private string modemAnschlussField;
        
        private string telefonNummerField;
        
        private int prioritaetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Domain {
            get {
                return this.domainField;
            }
            // Keeps the old value before assigning, so change receives both. The call happens even
            // when the value does not change.
            set {
					var tempChangedPropeprty = this.domainField;
                domainField = value;
				change("Domain",tempChangedPropeprty,value);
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Prioritaet {
            get {
                return this.prioritaetField;
            }
            set {
					var tempChangedPropeprty = this.prioritaetField;
                prioritaetField = value;
				change("Prioritaet",tempChangedPropeprty,value);
            }
        }

        /// <summary>
        /// Calls the base copy before the setters here, so the target calls change once for each of
        /// the four properties.
        /// </summary>
        public new static void FastCopy(KnotenAnschlussNComVersion source, KnotenAnschlussNComVersion target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null)
            {
                // A non-null argument is swapped for source.pRef. The caller's value only decides
                // whether the reference is passed on and copied.
                pRef = source.pRef;
            }
			// Copy members of datatype element
			CentralKnotenAnschlussVersion.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussNComVersion"
			target.Domain = source.Domain;
			target.ModemAnschluss = source.ModemAnschluss;
			target.TelefonNummer = source.TelefonNummer;
			target.Prioritaet = source.Prioritaet;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                // Reached only when the caller passed a non-null pRef and the source has one. The
                // copy comes from the source reference's own FastCopy, cast back from object.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        /// <summary>
        /// Passing this.pRef copies the reference exactly when this object has one.
        /// </summary>
        public override object FastCopy() {
			var newObject = new KnotenAnschlussNComVersion();
            FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        /// <summary>
        /// A null argument skips the reference copy. A non-null argument causes this object's pRef
        /// to be copied, not the argument.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussNComVersion();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
	}
}
