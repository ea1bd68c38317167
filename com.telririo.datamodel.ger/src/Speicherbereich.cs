/*
 * Stores a start and an end address as plain ints on a GerCoreObject. Setters hand each change,
 * with old and new value, to the inherited change method, and setDefaultAttributeValues resets
 * both addresses to 0 after the base reset. The instance FastCopy overloads create a new
 * Speicherbereich and call the static FastCopy, which copies the base part, then both addresses,
 * then the source's pRef when both pRef values are set.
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
    public class Speicherbereich : GerCoreObject
    {

		#region private_fields

		private int anfangsAdresseField;
		private int endAdresseField;
		#endregion

        /// <summary>
        /// As non-nullable ints, both addresses are always written to XML, as 0 when never set; the
        /// setters accept any int, and nothing here compares AnfangsAdresse with EndAdresse.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnfangsAdresse
        {
            get
            {
                return this.anfangsAdresseField;
            }
            set
            {
                // The int is boxed into old before the field is overwritten, so change receives
                // the previous value, for example 16 when 16 was set before.
                object old = this.anfangsAdresseField;
                this.anfangsAdresseField = value;
                change("AnfangsAdresse", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EndAdresse
        {
            get
            {
                return this.endAdresseField;
            }
            set
            {
                object old = this.endAdresseField;
                this.endAdresseField = value;
                change("EndAdresse", old, value);
            }
        }

        public static void FastCopy(Speicherbereich source, Speicherbereich target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
			target.AnfangsAdresse = source.AnfangsAdresse;
			target.EndAdresse = source.EndAdresse;
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			Speicherbereich target = new Speicherbereich();
			Speicherbereich.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			Speicherbereich target = new Speicherbereich();
			Speicherbereich.FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.AnfangsAdresse = 0;
			this.EndAdresse = 0;
		}
				
		public override void initialize()
		{
			base.initialize();
		}
    }

}
