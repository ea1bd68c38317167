/*
 * Holds a serial node connection's baud rate as an XML-serializable connection object. The setter
 * reports old and new value to the inherited change method, and FastCopy copies base members, the
 * baud rate and, when asked, the source's pRef.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KnotenAnschlussSeriell : AbstractAnschluss {
        
        private int baudField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Baud {
            get {
                return this.baudField;
            }
            set {
					var tempChangedPropeprty = this.baudField;
                baudField = value;
				change("Baud",tempChangedPropeprty,value);
            }
        }
		

        /// <summary>
        /// The caller's pRef is passed to the base copy unchanged. It also decides, together with
        /// source.pRef, whether the reference is duplicated at the end.
        /// </summary>
        public static new void FastCopy(KnotenAnschlussSeriell source, KnotenAnschlussSeriell target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			// Copy members of datatype element
			AbstractAnschluss.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussSeriell"
			target.Baud = source.Baud;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        public override object FastCopy() {
			var newObject = new KnotenAnschlussSeriell();
            // The unqualified pRef here is this object's own member, so this call behaves like
            // passing this.pRef.
            FastCopy(this, newObject, pRef);
            return newObject;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussSeriell();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
	}
}
