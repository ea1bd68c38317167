/*
 * Holds an integer kind code and a checksum string as an XML-serializable data-model object, and
 * each setter reports the old and new value to the inherited change method. The static FastCopy
 * runs the base copy first and then assigns both values through the setters, so the target also
 * reports these changes. The instance FastCopy overloads create an empty object and delegate to
 * it.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OfficeGenericChecksumme : com.telririo.configfwk.datamodel.GerCoreObject {
        
        private int artField;
        
        private string checksummeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Art {
            get {
                return this.artField;
            }
            set {
                // The old value is captured before assignment so that change receives both the
                // previous and the new value.
                System.Object oldObject=this.artField;
                this.artField = value;
                this.change("Art",oldObject,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Checksumme {
            get {
                return this.checksummeField;
            }
            set {
                System.Object oldObject=this.checksummeField;
                this.checksummeField = value;
                this.change("Checksumme",oldObject,value);
            }
        }

		public static void FastCopy(OfficeGenericChecksumme source, OfficeGenericChecksumme target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
			target.Art = source.Art;
			target.Checksumme = source.Checksumme;

			// The pRef argument only decides whether copying happens; the copy itself is taken
			// from source.pRef.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef)
					.FastCopy());
			}
		}


		public override object FastCopy()
		{
			OfficeGenericChecksumme target = new OfficeGenericChecksumme();
			// This object's own pRef is passed as the reference argument.
			FastCopy(this, target, pRef);
			return target;
		}


		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			OfficeGenericChecksumme target = new OfficeGenericChecksumme();
			FastCopy(this, target, pRef);
			return target;
		}

		public override void setDefaultAttributeValues()
		{
			// Base defaults are applied first; the assignments below run through the setters, so
			// they are reported as changes.
			base.setDefaultAttributeValues();
			
			Art = 0;
			Checksumme = "";
		}


		public override void initialize()
		{
			base.initialize();
		}
    }
}
