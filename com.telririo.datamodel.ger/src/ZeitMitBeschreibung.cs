/*
 * Holds a description string and a nullable integer Zeitpunkt_100ms on top of GerCoreObject state,
 * and every setter passes the property name, old value and new value to change(). Copies are made
 * by the static FastCopy, which both instance FastCopy overloads call on a newly constructed
 * target.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
	

namespace com.telririo.datamodel.ger {
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategoryAttribute("code")]
	[Serializable]
	public class ZeitMitBeschreibung : GerCoreObject
	{

		private string beschreibungField;

		private System.Nullable<System.Int32> zeitpunkt_100msField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Beschreibung {
			get {
				return this.beschreibungField;
			}
			set {
				// The old value is read before the field is overwritten so that change() can be
				// given both values.
				object old = this.beschreibungField;
				this.beschreibungField = value;
				change("Beschreibung", old, value);
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<System.Int32> Zeitpunkt_100ms {
			get {
				return this.zeitpunkt_100msField;
			}
			set {
				object old = this.zeitpunkt_100msField;
				this.zeitpunkt_100msField = value;
				change("Zeitpunkt_100ms", old, value);
			}
		}

		 
		/// <summary>
		/// Base state is copied first. Both properties then go through the target's setters, so
		/// change() is called on the target for each one.
		/// </summary>
		public static void FastCopy(ZeitMitBeschreibung source, ZeitMitBeschreibung target, GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source, target, pRef);
			target.Beschreibung = source.Beschreibung;
			target.Zeitpunkt_100ms = source.Zeitpunkt_100ms;

			// The pRef argument only decides whether to copy. The copy itself is made from
			// source.pRef, so a null argument leaves the target's pRef as the base copy left it.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}
		}

		/**
		 * Copies the object.
		 */
		public override object FastCopy()
		{
			// Passing this object's own pRef means a copy of it reaches the target whenever this
			// object has one.
			ZeitMitBeschreibung target = new ZeitMitBeschreibung();
			FastCopy(this, target, pRef);
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			ZeitMitBeschreibung target = new ZeitMitBeschreibung();
			FastCopy(this, target, pRef);
			return target;
		}

		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			// Beschreibung defaults to an empty string and Zeitpunkt_100ms to null.
			this.Beschreibung = "";
			this.Zeitpunkt_100ms = default(System.Nullable<System.Int32>);
		}
		
		public override void initialize() {
			base.initialize();
		}
	}
}
