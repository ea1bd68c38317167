/*
 * Holds one language setting, Kennung, on a GerCoreObject and copies it through the FastCopy
 * overloads, which end in the static FastCopy. The value starts as DEUTSCH_49 through the field
 * initializer. The parameterless constructor sets it again through the setter, and OnDeserializing
 * sets it before a formatter fills the fields.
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
    public class Sprache : GerCoreObject
    {
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Sprachkennung Kennung
        {
            get
            {
                return this.kennungField;
            }
            set
            {
                object old = this.kennungField;
                this.kennungField = value;
                change("Kennung", old, value);
            }
        }

        public static void FastCopy(Sprache source, Sprache target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
			target.Kennung = source.Kennung;
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			Sprache target = new Sprache();
			Sprache.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Sprache target = new Sprache();
			Sprache.FastCopy(this, target, pRef);
			return target;
		}
        /// <summary>
        /// Formatter-based deserialization of a Serializable type runs no constructor or field
        /// initializer, so this callback supplies DEUTSCH_49 before the stored value is read;
        /// XmlSerializer does not call it and uses the parameterless constructor instead.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            Kennung = Sprachkennung.DEUTSCH_49;
        }
        // eine private Variable zur Speicherung der Spracheinstellung:
		private Sprachkennung kennungField = Sprachkennung.DEUTSCH_49;
        public Sprache()
        {
            // The field already holds DEUTSCH_49 here, since initializers run before the
            // constructor body, so change receives DEUTSCH_49 as both old and new value.
            this.Kennung = Sprachkennung.DEUTSCH_49;
        }
        /// <summary>
        /// Erzeuge neue Sprache Objekt mit Übergabe als Parameter.
        /// </summary>
        public Sprache(Sprachkennung sk)
        {
            this.Kennung = sk;
        }
    }

}
