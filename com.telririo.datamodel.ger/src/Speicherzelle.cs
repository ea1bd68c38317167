/*
 * Stores an address and a default state of type SpeicherzellenZustand on a GerCoreObject, both
 * written by XmlSerializer as unqualified elements. Setters pass name, old and new value to the
 * inherited change method. The static FastCopy copies the base part, the address and the enum
 * value, then the source's pRef when both pRef values are set. The two instance FastCopy overloads
 * only create the new object and call it.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    public class Speicherzelle : GerCoreObject
    {
		#region private_fields

		private int adresseField;
		private SpeicherzellenZustand defaultZustandField;
		#endregion

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Adresse
        {
            get
            {
                return this.adresseField;
            }
            set
            {
                object old = this.adresseField;
                this.adresseField = value;
                change("Adresse", old, value);
            }
        }

		/// <summary>
		/// XmlSerializer writes an enum as its member name, so renaming a SpeicherzellenZustand
		/// member changes what stored XML must contain.
		/// </summary>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpeicherzellenZustand DefaultZustand
        {
            get
            {
                return this.defaultZustandField;
            }
            set
            {
                object old = this.defaultZustandField;
                this.defaultZustandField = value;
                change("DefaultZustand", old, value);
            }
        }

        public static void FastCopy(Speicherzelle source, Speicherzelle target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
			target.Adresse = source.Adresse;
			target.DefaultZustand = source.DefaultZustand;
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			Speicherzelle target = new Speicherzelle();
			Speicherzelle.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Speicherzelle target = new Speicherzelle();
			Speicherzelle.FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.Adresse = 0;
			// After the base reset, the address goes to 0 and the state to LOW_0, each through its
			// setter, so change is called for both.
			this.DefaultZustand = SpeicherzellenZustand.LOW_0;
		}
				
		public override void initialize()
		{
			base.initialize();
		}
    }

}
