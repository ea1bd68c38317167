/*
 * Abstract GerCoreObject base that stores BillingSchema and UebertragungsGeschwindigkeit_bit_s for
 * the five KnotenAnschluss subclasses named in the XmlInclude attributes. Those attributes let
 * XmlSerializer read and write the subclasses wherever this base type is declared. Both setters
 * report old and new values through change, and the static FastCopy copies base fields, then these
 * two values, then the reference.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussSeriell))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussOcit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussEthernet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefa))]
    public abstract class AbstractAnschluss : com.telririo.configfwk.datamodel.GerCoreObject {

        private BillingSchema billingSchemaField;

        private int uebertragungsGeschwindigkeit_bit_sField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BillingSchema BillingSchema {
			get {
				return this.billingSchemaField;
			}
			set {
				object oldObject = this.billingSchemaField;
				this.billingSchemaField = value;
                this.change("BillingSchema", oldObject, value);
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UebertragungsGeschwindigkeit_bit_s {
			get {
				return this.uebertragungsGeschwindigkeit_bit_sField;
			}
			set {
				// The int is boxed into an object so change receives the old and new values in the
				// same form as reference-typed properties.
				object oldObject = this.uebertragungsGeschwindigkeit_bit_sField;
				this.uebertragungsGeschwindigkeit_bit_sField = value;
                this.change("UebertragungsGeschwindigkeit_bit_s", oldObject, value);
			}
		}

		/// <summary>
		/// Faster FastCopy-Method which make use of the FastCopy-Methods of Attributes
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		public static void FastCopy(AbstractAnschluss source, AbstractAnschluss target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			// Base GerCoreObject fields are copied first, and the two properties follow through
			// their setters, so each assignment raises change on the target.
			com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);

			target.BillingSchema = source.BillingSchema; // Pure Enum Object, no need to create new Object
			target.UebertragungsGeschwindigkeit_bit_s = source.UebertragungsGeschwindigkeit_bit_s;

            // The target gets a copy of the source's own reference, not the pRef argument, and
            // only when both are non-null.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
    }
}
