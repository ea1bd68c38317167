/*
 * Stores an address and a default state, both as plain ints, on a GerCoreObject. The FastCopy
 * overloads end in the static FastCopy, which copies the base part first, then both ints through
 * their setters, then the source's pRef when both pRef values are set. Unlike Speicherzelle, the
 * state here is an int, and this class overrides neither setDefaultAttributeValues nor initialize,
 * so the inherited versions apply.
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
    public class SpeicherzellenType : GerCoreObject
    {

		#region private_fields

		private int adresseField;
		private int defaultzustandField;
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
        /// Defaultzustand accepts any int; nothing here limits it to particular states.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Defaultzustand
        {
            get
            {
                return this.defaultzustandField;
            }
            set
            {
                object old = this.defaultzustandField;
                this.defaultzustandField = value;
                change("Defaultzustand", old, value);
            }
        }

        public static void FastCopy(SpeicherzellenType source, SpeicherzellenType target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
			// Both values are value types, so the target gets its own copies and later edits to
			// one object do not reach the other.
			target.Adresse = source.Adresse;
			target.Defaultzustand = source.Defaultzustand;
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SpeicherzellenType target = new SpeicherzellenType();
			SpeicherzellenType.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SpeicherzellenType target = new SpeicherzellenType();
			SpeicherzellenType.FastCopy(this, target, pRef);
			return target;
		}
	}

}
