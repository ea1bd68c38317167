/*
 * Holds two optional integers and a description that XmlSerializer writes as unqualified child
 * elements. Each setter keeps the old value, stores the new one and then hands name, old and new
 * value to the inherited change method, so copies and resets go through the same path as edits.
 * Both instance FastCopy overloads build a new SPRastpunkt and defer to the static FastCopy, which
 * runs the base copy first and then assigns the values through the setters.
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
    public class SPRastpunkt : GerCoreObject
    {

		#region private_fields

		private Nullable<int> hauptrast_100msField;
		private Nullable<int> vorrast_100msField;
		private string beschreibungField;
		#endregion

        /// <summary>
        /// With IsNullable set, XmlSerializer writes an integer that has no value as an empty
        /// element marked xsi:nil rather than leaving it out; Vorrast_100ms behaves the same way.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable= true)]
        public Nullable<int> Hauptrast_100ms
        {
            get
            {
                return this.hauptrast_100msField;
            }
            set
            {
                object old = this.hauptrast_100msField;
                this.hauptrast_100msField = value;
                change("Hauptrast_100ms", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable= true)]
        public Nullable<int> Vorrast_100ms
        {
            get
            {
                return this.vorrast_100msField;
            }
            set
            {
                object old = this.vorrast_100msField;
                this.vorrast_100msField = value;
                change("Vorrast_100ms", old, value);
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung
        {
            get
            {
                return this.beschreibungField;
            }
            set
            {
                object old = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", old, value);
            }
        }

        public static void FastCopy(SPRastpunkt source, SPRastpunkt target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
			target.Hauptrast_100ms = source.Hauptrast_100ms;
			target.Vorrast_100ms = source.Vorrast_100ms;
			target.Beschreibung = source.Beschreibung;
			// The argument only decides whether this step runs; what lands in the target is a copy
			// of the source's own pRef, so FastCopy(null) skips it here.
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			SPRastpunkt target = new SPRastpunkt();
			SPRastpunkt.FastCopy(this, target, this.pRef);
			return target;
		}
                
		public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
		{
			SPRastpunkt target = new SPRastpunkt();
			SPRastpunkt.FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>Setzt die Attribute des Objekts auf ihre Standardwerte.</summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// The integers go back to no value but Beschreibung goes to an empty string, not null,
			// so after a reset Beschreibung is still written to XML.
			this.Hauptrast_100ms = null;
			this.Vorrast_100ms = null;
			this.Beschreibung = ("");
		}
				
		public override void initialize()
		{
			base.initialize();
		}
    }

}
