/*
 * Defines two serializable data-model classes. The first holds optional measurements, enum
 * settings, references to other elements and a list of child elements. The second pairs a number
 * with a reference. Both follow one pattern: every setter stores the value and reports it through
 * change, and the static FastCopy calls the base copy, assigns plain values through the setters,
 * gives each non-null reference its own copy and copies the child list entry by entry. Nullable
 * numbers let an unset value be told apart from zero. Defaults come from field initializers, a
 * deserialization callback and setDefaultAttributeValues, which set Verkehrszeichen to different
 * values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
	// Elemente von kompletten Objekten, die alle zu einem bestimmten Zweck benötigten Attribute zu einer Datenstruktur bündeln.
	// Arme/Arm/Arm
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class Arm : GerConfigObject
	{
		/// <summary>
		/// Null means unset. The XML element allows xsi:nil, and setting null still fires change.
		/// </summary>
		private int? anzahlFahrstreifenImKreisField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public int? AnzahlFahrstreifenImKreis {
			get {
				return this.anzahlFahrstreifenImKreisField;
			}
			set {
				object oldValue = this.anzahlFahrstreifenImKreisField;
				this.anzahlFahrstreifenImKreisField = value;
				this.change("AnzahlFahrstreifenImKreis", oldValue, value);
			}
		}

		/// <summary>
		/// Holds only the reference object. The attribute names Ausfahrt as its target type.
		/// </summary>
		private GerBasicReference ausfahrtRefField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Ausfahrt")]
		public GerBasicReference AusfahrtRef {
			get {
				return this.ausfahrtRefField;
			}
			set {
				object oldValue = this.ausfahrtRefField;
				this.ausfahrtRefField = value;
				this.change("AusfahrtRef", oldValue, value);
			}
		}

		private double? breiteMittelinsel_mField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public double? BreiteMittelinsel_m {
			get {
				return this.breiteMittelinsel_mField;
			}
			set {
				object oldValue = this.breiteMittelinsel_mField;
				this.breiteMittelinsel_mField = value;
				this.change("BreiteMittelinsel_m", oldValue, value);
			}
		}

		private int? fzgInAufweitungField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public int? FzgInAufweitung {
			get {
				return this.fzgInAufweitungField;
			}
			set {
				object oldValue = this.fzgInAufweitungField;
				this.fzgInAufweitungField = value;
				this.change("FzgInAufweitung", oldValue, value);
			}
		}

		/// <summary>
		/// Using XmlElementAttribute rather than XmlArrayAttribute makes XmlSerializer write the
		/// list as repeated IslandList elements with no wrapping element.
		/// </summary>
		private GerConfigObjectList<global::com.telririo.datamodel.ger.Island> islandListField;
		[global::System.Xml.Serialization.XmlElementAttribute("IslandList", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerConfigObjectList<global::com.telririo.datamodel.ger.Island> IslandList {
			get {
				
				// The getter never returns null. The first read creates an empty list and fires
				// change from null.
				if(islandListField == null){
					islandListField = new GerConfigObjectList<global::com.telririo.datamodel.ger.Island>();
					this.change("IslandList", null, islandListField);
				}
				return this.islandListField;
			}
			set {
				object oldValue = this.islandListField;
				this.islandListField = value;
				this.change("IslandList", oldValue, value);
			}
		}

		private double? laengeDreiecksinsel_mField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public double? LaengeDreiecksinsel_m {
			get {
				return this.laengeDreiecksinsel_mField;
			}
			set {
				object oldValue = this.laengeDreiecksinsel_mField;
				this.laengeDreiecksinsel_mField = value;
				this.change("LaengeDreiecksinsel_m", oldValue, value);
			}
		}

		private GerBasicReference nachbarArmRefField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Arm")]
		public GerBasicReference NachbarArmRef {
			get {
				return this.nachbarArmRefField;
			}
			set {
				object oldValue = this.nachbarArmRefField;
				this.nachbarArmRefField = value;
				this.change("NachbarArmRef", oldValue, value);
			}
		}

		private GerBasicReference teilknotenRefField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Teilknoten")]
		public GerBasicReference TeilknotenRef {
			get {
				return this.teilknotenRefField;
			}
			set {
				object oldValue = this.teilknotenRefField;
				this.teilknotenRefField = value;
				this.change("TeilknotenRef", oldValue, value);
			}
		}

		/// <summary>
		/// A new object holds the enum's zero value. setDefaultAttributeValues moves it to
		/// Undefiniert_999.
		/// </summary>
		private AufweitungNebenrichtungTyp typAufweitungNebenField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public AufweitungNebenrichtungTyp TypAufweitungNeben {
			get {
				return this.typAufweitungNebenField;
			}
			set {
				object oldValue = this.typAufweitungNebenField;
				this.typAufweitungNebenField = value;
				this.change("TypAufweitungNeben", oldValue, value);
			}
		}

		/// <summary>
		/// The initializer gives a new object Zeichen_205, but setDefaultAttributeValues sets
		/// Undefiniert_999. Which value an object carries therefore depends on whether its defaults
		/// were applied.
		/// </summary>
		private Verkehrszeichen verkehrszeichenField = Verkehrszeichen.Zeichen_205;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Verkehrszeichen Verkehrszeichen {
			get {
				return this.verkehrszeichenField;
			}
			set {
				object oldValue = this.verkehrszeichenField;
				this.verkehrszeichenField = value;
				this.change("Verkehrszeichen", oldValue, value);
			}
		}

		private double? versatzZurArmmitteField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public double? VersatzZurArmmitte {
			get {
				return this.versatzZurArmmitteField;
			}
			set {
				object oldValue = this.versatzZurArmmitteField;
				this.versatzZurArmmitteField = value;
				this.change("VersatzZurArmmitte", oldValue, value);
			}
		}

		/// <summary>
		/// Not nullable, so an unset angle reads as 0 and cannot be told apart from a real 0.
		/// </summary>
		private int winkelField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Winkel {
			get {
				return this.winkelField;
			}
			set {
				object oldValue = this.winkelField;
				this.winkelField = value;
				this.change("Winkel", oldValue, value);
			}
		}

		private GerBasicReference zufahrtRefField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Zufahrt")]
		public GerBasicReference ZufahrtRef {
			get {
				return this.zufahrtRefField;
			}
			set {
				object oldValue = this.zufahrtRefField;
				this.zufahrtRefField = value;
				this.change("ZufahrtRef", oldValue, value);
			}
		}

		private int? zulaessigeGeschwindigkeit_km_hField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public int? ZulaessigeGeschwindigkeit_km_h {
			get {
				return this.zulaessigeGeschwindigkeit_km_hField;
			}
			set {
				object oldValue = this.zulaessigeGeschwindigkeit_km_hField;
				this.zulaessigeGeschwindigkeit_km_hField = value;
				this.change("ZulaessigeGeschwindigkeit_km_h", oldValue, value);
			}
		}

		/// <remarks>
		/// Fast weak copy from source to target with new references ... 
		/// </remarks>
		public static void FastCopy(Arm source, Arm target, GerConfigElementReference pRef)
		{
			// base copy
			GerConfigObject.FastCopy(source, target, pRef);

			// attribute copy
			target.AnzahlFahrstreifenImKreis = source.AnzahlFahrstreifenImKreis;

			// A null source reference is skipped, which leaves the target's reference as it was. A
			// non-null one is replaced on the target by the result of its own FastCopy.
			if(source.AusfahrtRef != null)
			{
				target.AusfahrtRef = (GerBasicReference)(source.AusfahrtRef.FastCopy());
			}
			// Nullable numbers copy by value, and null is copied as null.
			target.BreiteMittelinsel_m = source.BreiteMittelinsel_m;
			target.FzgInAufweitung = source.FzgInAufweitung;

			if(source.IslandList != null)
			{
				// Each Island is copied with the caller's pRef and appended, so islands already in
				// the target stay in front of the copies.
				foreach(global::com.telririo.datamodel.ger.Island item in source.IslandList)
				{
					target.IslandList.Add((global::com.telririo.datamodel.ger.Island)item.FastCopy(pRef));
				}
			}
			target.LaengeDreiecksinsel_m = source.LaengeDreiecksinsel_m;

			if(source.NachbarArmRef != null)
			{
				target.NachbarArmRef = (GerBasicReference)(source.NachbarArmRef.FastCopy());
			}

			if(source.TeilknotenRef != null)
			{
				target.TeilknotenRef = (GerBasicReference)(source.TeilknotenRef.FastCopy());
			}
			target.TypAufweitungNeben = source.TypAufweitungNeben;
			target.Verkehrszeichen = source.Verkehrszeichen;
			target.VersatzZurArmmitte = source.VersatzZurArmmitte;
			target.Winkel = source.Winkel;

			if(source.ZufahrtRef != null)
			{
				target.ZufahrtRef = (GerBasicReference)(source.ZufahrtRef.FastCopy());
			}
			target.ZulaessigeGeschwindigkeit_km_h = source.ZulaessigeGeschwindigkeit_km_h;

			// The target gets a copy of the source's own pRef only when both it and the argument
			// are non-null. Otherwise target.pRef is not touched here.
			if(pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
			}
		}

		public override object FastCopy() {
			Arm result = new Arm();
			// Passing this.pRef makes an object that has a pRef yield a copy holding its own copy
			// of that reference.
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			Arm result = new Arm();
			// A null argument skips the pRef copy and is passed on to the base copy and to every
			// island copy.
			FastCopy(this, result, pRef);
			return result;
		}

		/// <summary>
		/// Formatter-based deserialization does not run constructors or field initializers. This
		/// callback runs before the fields are filled and restores Zeichen_205, which a value from
		/// the stream then overwrites. The assignment goes through the setter, so it also fires
		/// change.
		/// </summary>
		[OnDeserializing()]
		private void OnDeserializing(StreamingContext c)
		{
			Verkehrszeichen = global::com.telririo.datamodel.ger.Verkehrszeichen.Zeichen_205;
		}
		
		/// <summary>
		/// Returns the localized text for the key Prefix_Arm through NlsTranslate.
		/// </summary>
		public override string getPrefix()
		{
			return NlsTranslate("Prefix_Arm");
		}
		/// <summary>
		/// Applies the base defaults first, then sets every nullable value to null, both enums to
		/// their Undefiniert_999 members and Winkel to 0. The references and IslandList are left
		/// unchanged.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			AnzahlFahrstreifenImKreis = null;
			BreiteMittelinsel_m = null;
			FzgInAufweitung = null;
			LaengeDreiecksinsel_m = null;
			ZulaessigeGeschwindigkeit_km_h = null;
			TypAufweitungNeben = AufweitungNebenrichtungTyp.Undefiniert_999;
			Verkehrszeichen = global::com.telririo.datamodel.ger.Verkehrszeichen.Undefiniert_999;
			VersatzZurArmmitte = null;
			Winkel = 0;
		}
		
		public override void initialize()
		{
			
			base.initialize();
			
		}
	}
	
	
	
	
	// Basisobjekt von zusammengesetzten Objekten, die keine Modelobjekte sind.
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class ArmMapping : GerBasicObject
	{
		/// <summary>
		/// A new object holds 0 here. setDefaultAttributeValues sets it to 1.
		/// </summary>
		private int sbArmNrField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SbArmNr {
			get {
				return this.sbArmNrField;
			}
			set {
				object oldValue = this.sbArmNrField;
				this.sbArmNrField = value;
				this.change("SbArmNr", oldValue, value);
			}
		}

		/// <summary>
		/// The attribute names KnotenGv as the element type and Arm as the object type of the
		/// target. Unlike the references in Arm, this one is typed as GerConfigObjectReference.
		/// </summary>
		private GerConfigObjectReference armRefField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Arm")]
		public GerConfigObjectReference ArmRef {
			get {
				return this.armRefField;
			}
			set {
				object oldValue = this.armRefField;
				this.armRefField = value;
				this.change("ArmRef", oldValue, value);
			}
		}

		/// <remarks>
		/// Fast weak copy from source to target with new references ... 
		/// </remarks>
		public static void FastCopy(ArmMapping source, ArmMapping target, GerConfigElementReference pRef)
		{
			// base copy
			GerBasicObject.FastCopy(source, target, pRef);

			// attribute copy
			target.SbArmNr = source.SbArmNr;

			// The copy is cast back to GerConfigObjectReference. The explicit cast throws an
			// InvalidCastException if FastCopy returns an object of another type.
			if(source.ArmRef != null)
			{
				target.ArmRef = (GerConfigObjectReference)(source.ArmRef.FastCopy());
			}

			// Same pRef rule as in Arm: the source's own pRef is copied only when both it and the
			// argument are non-null.
			if(pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
			}
		}

		public override object FastCopy() {
			ArmMapping result = new ArmMapping();
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			ArmMapping result = new ArmMapping();
			FastCopy(this, result, pRef);
			return result;
		}
		/// <summary>
		/// Applies the base defaults, then sets SbArmNr to 1. ArmRef is left as it is.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			SbArmNr = 1;
		}
		
		public override void initialize()
		{
			
			base.initialize();
			
		}
	}
	
	
	
	
}
