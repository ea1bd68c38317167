/*
 * Models holiday entries for XML-serialized configuration: a base with number, name, priority and
 * TpWpNr, plus fixed-date, offset-based and weekday-relative variants, and a list that holds
 * entries. Each property setter stores the new value and then passes the property name with the
 * old and new value to change. The static FastCopy methods chain down the hierarchy, each copying
 * its parent's state first and then its own fields. The instance FastCopy overloads create a new
 * object of the same type and call them. Display names come from GetName, which falls back to the
 * virtual getDefaultName, while GetOcitCode and SetOcitCode turn a date, offset or weekday into
 * one ushort and back.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	/// <summary>
	/// Base for the holiday kinds; the XmlInclude attributes let the serializer write and read the
	/// listed derived types through a member typed as FeiertagBasic.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Zeitbereich_V2))]
	[XmlInclude(typeof(Sondertag_V2))]
	[XmlInclude(typeof(FeiertagOffset))]
	[XmlInclude(typeof(FeiertagFest))]
	[XmlInclude(typeof(FeiertagRelativ))]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class FeiertagBasic : GerCoreObject
	{
		/// <summary>
		/// The backing fields are read and written only inside the properties, so every assignment
		/// made through a property reaches change.
		/// </summary>
		private string nameField;

		private int nrField;

		private byte prioritaetField;

		private int tpWpNrField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Name
		{
			get
			{
				return nameField;
			}
			set
			{
				// The old value is boxed before the field is overwritten so change receives both
				// values; the other setters follow the same pattern.
				object oldValue = nameField;
				nameField = value;
				change("Name", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Nr
		{
			get
			{
				return nrField;
			}
			set
			{
				object oldValue = nrField;
				nrField = value;
				change("Nr", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public byte Prioritaet
		{
			get
			{
				return prioritaetField;
			}
			set
			{
				object oldValue = prioritaetField;
				prioritaetField = value;
				change("Prioritaet", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TpWpNr
		{
			get
			{
				return tpWpNrField;
			}
			set
			{
				object oldValue = tpWpNrField;
				tpWpNrField = value;
				change("TpWpNr", oldValue, value);
			}
		}

		/// <summary>
		/// Copies the base-class state first, then the four values through their setters, so each
		/// assignment on the target also goes through change. pRef acts only as a switch here: the
		/// target gets its own copy of source.pRef when both are non-null, and otherwise this step
		/// leaves target.pRef untouched.
		/// </summary>
		public static void FastCopy(FeiertagBasic source, FeiertagBasic target, GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source, target, pRef);
			target.Name = source.Name;
			target.Nr = source.Nr;
			target.Prioritaet = source.Prioritaet;
			target.TpWpNr = source.TpWpNr;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		/// <summary>
		/// Passes this object's own pRef, so the copy gets a duplicate of the reference whenever
		/// the source has one.
		/// </summary>
		public override object FastCopy()
		{
			FeiertagBasic feiertagBasic = new FeiertagBasic();
			FastCopy(this, feiertagBasic, pRef);
			return feiertagBasic;
		}

		/// <summary>
		/// A null pRef from the caller stops the reference from being duplicated, and derived types
		/// pass this same pRef on to their child elements.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeiertagBasic feiertagBasic = new FeiertagBasic();
			FastCopy(this, feiertagBasic, pRef);
			return feiertagBasic;
		}

		/// <summary>
		/// Resets to zero and an empty name; derived types call this first and then reset their own
		/// fields.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Nr = 0;
			Name = string.Empty;
			Prioritaet = 0;
			TpWpNr = 0;
		}

		public override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Identifies the entry in the GUI by its number alone, e.g. Nr 7 gives "7".
		/// </summary>
		public override string GetGuiIdentifier()
		{
			return Nr.ToString();
		}

		/// <summary>
		/// Shows the number relative to a base: Nr 105 with offsetNr 100 gives "5"; offsetNr 0
		/// takes the plain overload, which yields the same text as subtracting zero.
		/// </summary>
		public string GetGuiIdentifier(int offsetNr)
		{
			if (offsetNr == 0)
			{
				return GetGuiIdentifier();
			}
			return (Nr - offsetNr).ToString();
		}

		/// <summary>
		/// Prefers the stored name; a null or empty name falls back to the type-specific
		/// getDefaultName for the current Nr.
		/// </summary>
		public string GetName()
		{
			if (Name != null && Name != "")
			{
				return Name;
			}
			return getDefaultName(Nr);
		}

		public virtual string getDefaultName(int nr)
		{
			return nr.ToString();
		}

		/// <summary>
		/// ushort.MaxValue is the base type's answer, and FeiertagOffset.SetOcitCode ignores
		/// exactly this value.
		/// </summary>
		public virtual ushort GetOcitCode()
		{
			return ushort.MaxValue;
		}

		/// <summary>
		/// Does nothing here, so a code set on a plain FeiertagBasic is dropped.
		/// </summary>
		public virtual void SetOcitCode(ushort code)
		{
		}
	}
	/// <summary>
	/// Holds the holiday entries of a configuration as one serialized array.
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class FeiertageList : GerConfigObject
	{
		private GerCoreList<Feiertag> feiertageField;

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<Feiertag> Feiertage
		{
			get
			{
				// The list is created on first read and reported with null as the old value, so
				// the getter returns a list even after the setter was given null.
				if (feiertageField == null)
				{
					feiertageField = new GerCoreList<Feiertag>();
					change("Feiertage", null, feiertageField);
				}
				return feiertageField;
			}
			set
			{
				object oldValue = feiertageField;
				feiertageField = value;
				change("Feiertage", oldValue, value);
			}
		}

		/// <summary>
		/// Each entry is duplicated with its own FastCopy(pRef) and appended in source order;
		/// entries already in the target's list stay in front of them.
		/// </summary>
		public static void FastCopy(FeiertageList source, FeiertageList target, GerConfigElementReference pRef)
		{
			GerConfigObject.FastCopy(source, target, pRef);
			// Always true, since the getter creates the list on demand.
			if (source.Feiertage != null)
			{
				foreach (Feiertag item in (CoreList<Feiertag>)source.Feiertage)
				{
					((CoreList<Feiertag>)target.Feiertage).Add((Feiertag)item.FastCopy(pRef));
				}
			}
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FeiertageList feiertageList = new FeiertageList();
			FastCopy(this, feiertageList, pRef);
			return feiertageList;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeiertageList feiertageList = new FeiertageList();
			FastCopy(this, feiertageList, pRef);
			return feiertageList;
		}
	}
	/// <summary>
	/// Holiday on a fixed day and month of every year, kept in DatumOhneJahr.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[XmlInclude(typeof(FeiertagRelativ))]
	[DesignerCategory("code")]
	public class FeiertagFest : FeiertagBasic
	{
		private DatumOhneJahr datumOhneJahrField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DatumOhneJahr DatumOhneJahr
		{
			get
			{
				return datumOhneJahrField;
			}
			set
			{
				object oldValue = datumOhneJahrField;
				datumOhneJahrField = value;
				change("DatumOhneJahr", oldValue, value);
			}
		}

		/// <summary>
		/// Without a source date, the target's DatumOhneJahr is left as it is, so a freshly created
		/// target keeps null.
		/// </summary>
		public static void FastCopy(FeiertagFest source, FeiertagFest target, GerConfigElementReference pRef)
		{
			FeiertagBasic.FastCopy(source, target, pRef);
			if (source.DatumOhneJahr != null)
			{
				target.DatumOhneJahr = (DatumOhneJahr)source.DatumOhneJahr.FastCopy(pRef);
			}
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FeiertagFest feiertagFest = new FeiertagFest();
			FastCopy(this, feiertagFest, pRef);
			return feiertagFest;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeiertagFest feiertagFest = new FeiertagFest();
			FastCopy(this, feiertagFest, pRef);
			return feiertagFest;
		}

		/// <summary>
		/// Sets 1 January only when a date object already exists, so initialize must run before
		/// this call for the default date to apply.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			if (DatumOhneJahr != null)
			{
				DatumOhneJahr.Tag = 1;
				DatumOhneJahr.Monat = 1;
			}
		}

		public override void initialize()
		{
			base.initialize();
			// Replaces any earlier date with a new one that has already gone through its own
			// initialize.
			DatumOhneJahr = new DatumOhneJahr();
			DatumOhneJahr.initialize();
		}

		/// <summary>
		/// Maps six day and month pairs to translated holiday names; any other date gets the
		/// generic new-fixed-holiday text, which getDefaultName detects by comparing it with
		/// GetDefaultName.
		/// </summary>
		public static string GetFixedHolidayName(int iDay, int iMonth)
		{
			if (iDay == 1 && iMonth == 1)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_Neujahr");
			}
			if (iDay == 1 && iMonth == 5)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_Maifeiertag");
			}
			if (iDay == 3 && iMonth == 10)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_Einheit");
			}
			if (iDay == 24 && iMonth == 12)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_HeiligAbend");
			}
			if (iDay == 25 && iMonth == 12)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_Weihnachten1");
			}
			if (iDay == 26 && iMonth == 12)
			{
				return NlsTranslate("JAUT_FixedHolidayC800V1V2_Weihnachten2");
			}
			return NlsTranslate("JAUT_NeuerFixedHoliday");
		}

		/// <summary>
		/// Example: a date of 7 March with nr 4 yields the generic text followed by " 4", while 25
		/// December yields its holiday name unchanged; without a date the generic text plus the
		/// number is used.
		/// </summary>
		public override string getDefaultName(int nr)
		{
			string text = GetDefaultName();
			if (DatumOhneJahr != null)
			{
				text = GetFixedHolidayName(DatumOhneJahr.Tag, DatumOhneJahr.Monat);
			}
			if (text.Equals(GetDefaultName()))
			{
				text = text + " " + nr;
			}
			return text;
		}

		public static string GetDefaultName()
		{
			return NlsTranslate("JAUT_NeuerFixedHoliday");
		}

		/// <summary>
		/// Counts days from 1 January in the leap year 2000, so codes run from 0 for 1 January to
		/// 365 for 31 December, with 59 for 29 February and 60 for 1 March. DatumOhneJahr must be
		/// set and hold a day that is valid for its month, or the DateTime constructor throws.
		/// </summary>
		public override ushort GetOcitCode()
		{
			DateTime dateTime = new DateTime(2000, DatumOhneJahr.Monat, DatumOhneJahr.Tag);
			DateTime dateTime2 = new DateTime(2000, 1, 1);
			return (ushort)(dateTime - dateTime2).Days;
		}

		/// <summary>
		/// Inverse of GetOcitCode: each bound is the code of the first day of the next month in the
		/// leap-year count, and the previous bound is passed as offset. Example: 45 is not below 31
		/// but is below 60, so it becomes day 45 - 31 + 1 = 15 of month 2. Codes of 366 or more
		/// leave the date unchanged.
		/// </summary>
		public override void SetOcitCode(ushort code)
		{
			if (code < 31)
			{
				SetTagAndMonatFromCode(code, 0, 1);
			}
			else if (code < 60)
			{
				SetTagAndMonatFromCode(code, 31, 2);
			}
			else if (code < 91)
			{
				SetTagAndMonatFromCode(code, 60, 3);
			}
			else if (code < 121)
			{
				SetTagAndMonatFromCode(code, 91, 4);
			}
			else if (code < 152)
			{
				SetTagAndMonatFromCode(code, 121, 5);
			}
			else if (code < 182)
			{
				SetTagAndMonatFromCode(code, 152, 6);
			}
			else if (code < 213)
			{
				SetTagAndMonatFromCode(code, 182, 7);
			}
			else if (code < 244)
			{
				SetTagAndMonatFromCode(code, 213, 8);
			}
			else if (code < 274)
			{
				SetTagAndMonatFromCode(code, 244, 9);
			}
			else if (code < 305)
			{
				SetTagAndMonatFromCode(code, 274, 10);
			}
			else if (code < 335)
			{
				SetTagAndMonatFromCode(code, 305, 11);
			}
			else if (code < 366)
			{
				SetTagAndMonatFromCode(code, 335, 12);
			}
		}

		/// <summary>
		/// Requires DatumOhneJahr to be set; offset is the code of day 1 of monat.
		/// </summary>
		private void SetTagAndMonatFromCode(ushort code, ushort offset, byte monat)
		{
			DatumOhneJahr.Tag = (byte)(code - offset + 1);
			DatumOhneJahr.Monat = monat;
		}
	}
	/// <summary>
	/// Holiday defined by a day offset, named by that offset and coded as 500 plus the offset.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	public class FeiertagOffset : FeiertagBasic
	{
		private int offsetField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Offset
		{
			get
			{
				return offsetField;
			}
			set
			{
				object oldValue = offsetField;
				offsetField = value;
				change("Offset", oldValue, value);
			}
		}

		public static void FastCopy(FeiertagOffset source, FeiertagOffset target, GerConfigElementReference pRef)
		{
			FeiertagBasic.FastCopy(source, target, pRef);
			target.Offset = source.Offset;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FeiertagOffset feiertagOffset = new FeiertagOffset();
			FastCopy(this, feiertagOffset, pRef);
			return feiertagOffset;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeiertagOffset feiertagOffset = new FeiertagOffset();
			FastCopy(this, feiertagOffset, pRef);
			return feiertagOffset;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Offset = 0;
		}

		public override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Maps eight known offsets to translated names and every other offset to the generic
		/// new-floating-holiday text.
		/// </summary>
		public static string GetFloatingHolidayName(int iOffset)
		{
			switch (iOffset)
			{
			case 1:
				return NlsTranslate("JAUT_Ostermontag");
			case -2:
				return NlsTranslate("JAUT_Karfreitag");
			case -47:
				return NlsTranslate("JAUT_Faschingsdienstag");
			case -48:
				return NlsTranslate("JAUT_Rosenmontag");
			case -52:
				return NlsTranslate("JAUT_Weiberfasnacht");
			case 39:
				return NlsTranslate("JAUT_ChristiHimmelfahrt");
			case 50:
				return NlsTranslate("JAUT_Pfingstmontag");
			case 60:
				return NlsTranslate("JAUT_Fronleichnam");
			default:
				return NlsTranslate("JAUT_NeuerFloatingHoliday");
			}
		}

		/// <summary>
		/// Appends nr only to the generic text, e.g. offset 5 with nr 2 gives the generic name plus
		/// " 2".
		/// </summary>
		public override string getDefaultName(int nr)
		{
			string text = GetFloatingHolidayName(Offset);
			if (text.Equals(GetDefaultName()))
			{
				text = text + " " + nr;
			}
			return text;
		}

		public static string GetDefaultName()
		{
			return NlsTranslate("JAUT_NeuerFloatingHoliday");
		}

		/// <summary>
		/// Example: offset -2 gives 498, and offset 60 gives 560.
		/// </summary>
		public override ushort GetOcitCode()
		{
			return (ushort)(500 + Offset);
		}

		/// <summary>
		/// ushort.MaxValue, the base type's value, is ignored; any other code sets Offset to the
		/// code minus 500, e.g. 448 gives -52.
		/// </summary>
		public override void SetOcitCode(ushort code)
		{
			if (code < ushort.MaxValue)
			{
				Offset = code - 500;
			}
		}
	}
	/// <summary>
	/// Fixed-day variant extended by a weekday; its code adds the weekday as thousands on top of
	/// the fixed-day code.
	/// </summary>
	[Serializable]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	public class FeiertagRelativ : FeiertagFest
	{
		private sbyte wochentagField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public sbyte Wochentag
		{
			get
			{
				return wochentagField;
			}
			set
			{
				object oldValue = wochentagField;
				wochentagField = value;
				change("Wochentag", oldValue, value);
			}
		}

		public static void FastCopy(FeiertagRelativ source, FeiertagRelativ target, GerConfigElementReference pRef)
		{
			FeiertagFest.FastCopy(source, target, pRef);
			target.Wochentag = source.Wochentag;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FeiertagRelativ feiertagRelativ = new FeiertagRelativ();
			FastCopy(this, feiertagRelativ, pRef);
			return feiertagRelativ;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeiertagRelativ feiertagRelativ = new FeiertagRelativ();
			FastCopy(this, feiertagRelativ, pRef);
			return feiertagRelativ;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Wochentag = 0;
		}

		public override void initialize()
		{
			base.initialize();
			// Swaps the date created and initialized by FeiertagFest.initialize for a new
			// DatumOhneJahr on which initialize is not called.
			DatumOhneJahr = new DatumOhneJahr();
		}

		/// <summary>
		/// Only 16 November with weekday value 2 gets its own name; a null date or any other
		/// combination gets the generic new-relative-holiday text.
		/// </summary>
		public static string GetRelativeHolidayName(DatumOhneJahr datRelativeHolidayDependent, int iWochentag)
		{
			if (datRelativeHolidayDependent != null && datRelativeHolidayDependent.Tag == 16 && datRelativeHolidayDependent.Monat == 11 && iWochentag == 2)
			{
				return NlsTranslate("JAUT_BussUndBettag");
			}
			return NlsTranslate("JAUT_NeuerRelativeHoliday");
		}

		/// <summary>
		/// Uses CreateDefaultName rather than the inherited GetDefaultName, so the comparison
		/// checks against the relative-holiday text.
		/// </summary>
		public override string getDefaultName(int nr)
		{
			string text = CreateDefaultName();
			if (DatumOhneJahr != null)
			{
				text = GetRelativeHolidayName(DatumOhneJahr, Wochentag);
			}
			if (text.Equals(CreateDefaultName()))
			{
				text = text + " " + nr;
			}
			return text;
		}

		public static string CreateDefaultName()
		{
			return NlsTranslate("JAUT_NeuerRelativeHoliday");
		}

		/// <summary>
		/// Example: 16 November has the day code 320, and Wochentag 2 adds (2 + 1) * 1000, giving
		/// 3320; Wochentag -1 adds nothing.
		/// </summary>
		public override ushort GetOcitCode()
		{
			ushort ocitCode = base.GetOcitCode();
			int num = (Wochentag + 1) * 1000;
			return (ushort)(ocitCode + num);
		}

		/// <summary>
		/// Splits the code back: 3320 gives 320 for the date, which the fixed-day logic handles,
		/// and 3000, so Wochentag becomes 3000 / 1000 - 1 = 2. A code below 1000 yields Wochentag
		/// -1.
		/// </summary>
		public override void SetOcitCode(ushort code)
		{
			ushort code2 = (ushort)(code % 1000);
			int num = code - code2;
			base.SetOcitCode(code2);
			Wochentag = (sbyte)(num / 1000 - 1);
		}
	}
}
