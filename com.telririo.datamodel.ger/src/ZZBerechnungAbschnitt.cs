/*
 * Holds one section of a calculation as three optional double values. Each setter passes the
 * property name with the old and new value to change, and the XML serializer writes each value as
 * a nullable element. The static FastCopy lets the GerCoreObject base copy its state first. It
 * then assigns the three values to the target through their setters, and finally copies the
 * source's pRef when both the passed reference and the source's own are set. The instance FastCopy
 * overloads only create the empty target and call the static method, so a new field needs copying
 * only there.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;
	
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	[Serializable()]
	public class ZZBerechnungAbschnitt : global::com.telririo.configfwk.datamodel.GerCoreObject
	{
		
		/// <summary>
		/// Null means no value; because the property has IsNullable=true, the serializer writes
		/// such a value as an element marked nil rather than leaving it out.
		/// </summary>
		private System.Nullable<double> wegField;
		
		private System.Nullable<double> beschleunigungField;
		
		private System.Nullable<double> geschwindigkeitField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<double> Weg
		{
			get
			{
				return this.wegField;
			}
			set
			{
				// Boxing a Nullable<double> without a value gives a null reference, so change
				// receives null as the old value when Weg was unset.
				object oldObject = this.wegField;
				this.wegField = value;
				this.change("Weg", oldObject, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<double> Beschleunigung
		{
			get
			{
				return this.beschleunigungField;
			}
			set
			{
				object oldObject = this.beschleunigungField;
				this.beschleunigungField = value;
				this.change("Beschleunigung", oldObject, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<double> Geschwindigkeit
		{
			get
			{
				return this.geschwindigkeitField;
			}
			set
			{
				object oldObject = this.geschwindigkeitField;
				this.geschwindigkeitField = value;
				this.change("Geschwindigkeit", oldObject, value);
			}
		}

        public static void FastCopy(ZZBerechnungAbschnitt source, ZZBerechnungAbschnitt target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
    
            target.Weg = source.Weg;

            target.Beschleunigung = source.Beschleunigung;

            target.Geschwindigkeit = source.Geschwindigkeit;

            // The passed pRef only decides whether this step runs; what lands in target.pRef is a
            // copy of the source's own reference. Through FastCopy() below the argument is the
            // source's own pRef, so the copy happens whenever the source has one.
            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZZBerechnungAbschnitt copy = new ZZBerechnungAbschnitt();
            FastCopy(this, copy, pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZZBerechnungAbschnitt copy = new ZZBerechnungAbschnitt();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Each reset goes through its setter, so change is reported for all three values as
            // they become null.
            this.Weg = default(System.Nullable<double>);
            this.Beschleunigung = default(System.Nullable<double>);
            this.Geschwindigkeit = default(System.Nullable<double>);
        }
        
        public override void initialize() {
            base.initialize();
        }
		
	}
}
