/*
 * Holds one version of a central node connection that adds a single string,
 * FieldDeviceConnectorDesignator, to the base version data. Its setter passes the old and new
 * value to the inherited change method. The static FastCopy copies base members, then this
 * property, then may duplicate the source's pRef, and both instance overloads create a new object
 * and route through it.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussOCITInstationVersion : CentralKnotenAnschlussVersion {
        
        private string fieldDeviceConnectorDesignatorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FieldDeviceConnectorDesignator {
            get {
                return this.fieldDeviceConnectorDesignatorField;
            }
            set {
					var tempChangedPropeprty = this.fieldDeviceConnectorDesignatorField;
                fieldDeviceConnectorDesignatorField = value;
				change("FieldDeviceConnectorDesignator",tempChangedPropeprty,value);
            }
        }

        /// <summary>
        /// A non-null pRef argument is replaced by source.pRef before the base copy. The caller's
        /// value thus only decides whether a reference is handed on and copied.
        /// </summary>
        public new static void FastCopy(KnotenAnschlussOCITInstationVersion source, KnotenAnschlussOCITInstationVersion target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null)
            {
                pRef = source.pRef;
            }
			// Copy members of datatype element
			CentralKnotenAnschlussVersion.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussOCITInstationVersion"
			target.FieldDeviceConnectorDesignator = source.FieldDeviceConnectorDesignator;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                // Runs only for a non-null caller pRef together with a non-null source.pRef. The
                // target gets a separate object made by the reference's own FastCopy.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        /// <summary>
        /// Passing this.pRef copies the reference exactly when this object has one.
        /// </summary>
        public override object FastCopy() {
			var newObject = new KnotenAnschlussOCITInstationVersion();
            FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        /// <summary>
        /// The argument only switches the reference copy on or off. If it is non-null, this
        /// object's pRef is what gets copied.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussOCITInstationVersion();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
	}
}
