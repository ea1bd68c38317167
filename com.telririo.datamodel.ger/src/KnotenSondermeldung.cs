/*
 * Holds one KnotenSondermeldung entry, made of a default state and three Int32 numbers; each
 * setter reports the old and new value to the inherited change method. The static FastCopy copies
 * the base state and then each value through the setters. The two instance overloads create a
 * fresh object and delegate to it, and they differ only in which parent reference they pass.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	/// <summary>
	/// Dieser Datentyp beschreibt die im Knoten zu verwendenden Sondermeldungen.
	/// </summary>
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[Serializable]
	public class KnotenSondermeldung : GerCoreObject
	{
		private BefaDefaultZustand defaultZustandField;
		/// <summary>
		/// The Int32 fields start at 0 and accept any value, since no range is enforced here.
		/// </summary>
		private Int32 eingangsNrField;
		private Int32 meldungsNrGehtField;
		private Int32 meldungsNrKommtField;

		/// <summary>
		/// Default-Wert dieser Sondermeldung. Wird im Fehlerfall eine Sondermeldung auf diesen Wert gesetzt
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public BefaDefaultZustand DefaultZustand
		{
			get
			{
				return this.defaultZustandField;
			}
			set
			{
				object oldValue = this.defaultZustandField;
				this.defaultZustandField = value;
				this.change("DefaultZustand", oldValue, value);
			}
		}
		/// <summary>
		/// Hier wird angegeben, welche Bedingung bzw. welche eingebaute Funktion mit eingang bzw. Sondermeldung gesetzt ist.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Int32 EingangsNr
		{
			get
			{
				return this.eingangsNrField;
			}
			set
			{
				// The Int32 is boxed into oldValue so that change receives both values as objects.
				object oldValue = this.eingangsNrField;
				this.eingangsNrField = value;
				this.change("EingangsNr", oldValue, value);
			}
		}
		/// <summary>
		/// Sondermeldungsnummer bei Zustand der Sondermeldung Not
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Int32 MeldungsNrGeht
		{
			get
			{
				return this.meldungsNrGehtField;
			}
			set
			{
				object oldValue = this.meldungsNrGehtField;
				this.meldungsNrGehtField = value;
				this.change("MeldungsNrGeht", oldValue, value);
			}
		}
		/// <summary>
		/// Sondermeldungsnummer bei Zustand der Sondermeldung An
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Int32 MeldungsNrKommt
		{
			get
			{
				return this.meldungsNrKommtField;
			}
			set
			{
				object oldValue = this.meldungsNrKommtField;
				this.meldungsNrKommtField = value;
				this.change("MeldungsNrKommt", oldValue, value);
			}
		}
		public static void FastCopy(KnotenSondermeldung source, KnotenSondermeldung target, GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source, target, pRef);
			// Values go through the setters, so the target reports one change per property;
			// DefaultZustand is assigned directly rather than copied with FastCopy.
			target.DefaultZustand = source.DefaultZustand;
			target.EingangsNr = source.EingangsNr;
			target.MeldungsNrGeht = source.MeldungsNrGeht;
			target.MeldungsNrKommt = source.MeldungsNrKommt;
			// The parent reference is copied only when the caller passed one and the source has
			// one, using the reference's parameterless FastCopy.
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			KnotenSondermeldung target = new KnotenSondermeldung();
			// This uses the element's own pRef, so the copy gets a duplicate parent reference
			// whenever the source has one.
			KnotenSondermeldung.FastCopy(this, target, this.pRef);
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			// A null pRef skips the parent-reference copy in the static FastCopy.
			KnotenSondermeldung target = new KnotenSondermeldung();
			KnotenSondermeldung.FastCopy(this, target, pRef);
			return target;
		}
	}
}
