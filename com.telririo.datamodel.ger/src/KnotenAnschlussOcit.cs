/*
 * Holds the IP address and domain of a node connection as an XML-serializable connection object.
 * Each setter reports the property name, old value and new value to the inherited change method.
 * The static FastCopy copies base members, then both properties, then may duplicate the source's
 * pRef. Both instance overloads create an empty object and route through it.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KnotenAnschlussOcit : AbstractAnschluss {
        
        private string ipAdresseField;

        private string domaeneField;
        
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
        public string Domaene {
            get {
                return this.domaeneField;
            }
            set {
					var tempChangedPropeprty = this.domaeneField;
                domaeneField = value;
				change("Domaene",tempChangedPropeprty,value);
            }
        }

        /// <summary>
        /// Unlike the version classes, this copy does not replace the argument with source.pRef.
        /// The caller's pRef goes to the base copy unchanged.
        /// </summary>
        public static new void FastCopy(KnotenAnschlussOcit source, KnotenAnschlussOcit target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			// Copy members of datatype element
			AbstractAnschluss.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussOcit"
			target.IpAdresse = source.IpAdresse;
			target.Domaene = source.Domaene;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                // Runs when both the argument and source.pRef are non-null. The copy is still made
                // from the source's reference, not from the argument.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        /// <summary>
        /// Passing this.pRef copies the reference exactly when this object has one. The overload
        /// below lets the caller's value decide instead.
        /// </summary>
        public override object FastCopy() {
			var newObject = new KnotenAnschlussOcit();
            FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussOcit();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
	}
}
