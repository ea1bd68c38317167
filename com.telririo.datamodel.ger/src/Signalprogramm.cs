/*
 * Holds the settings of one signal program as an XML-serializable data object derived from
 * BasicProgramm: timings kept as tenths of seconds, hold points, references to switch-on,
 * switch-off and load objects, and lists of stage-sequence and per-group switching data. Every
 * property setter passes the old and the new value to change, and each list getter creates an
 * empty list on first read and reports that through change too. FastCopy rebuilds a program member
 * by member, passing nested objects through their own FastCopy with a parent reference. initialize
 * and setDefaultAttributeValues prepare a new program. The other methods keep the switching times,
 * the stage sequence plan and its idle element in line with Art.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
	/// <remarks/>
	[XmlIncludeAttribute(typeof(FeuerwehrSignalprogramm))]
	[XmlIncludeAttribute(typeof(BuestraSignalprogramm))]
	[XmlIncludeAttribute(typeof(AlternativSignalprogramm))]
	[XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Signalprogramm : BasicProgramm {
#pragma warning disable 169
	/// <summary>
	/// Starts as true; OnDeserializing sets it to true again before content is read, so a
	/// serialized program without this value also ends up synchronized.
	/// </summary>
	private bool synchronizedField = true;
#pragma warning restore 169
		
		private SignalprogrammArt artField;
		
		private Nullable<int> azp_100msField;
		
		private Nullable<int> ezp_100msField;
		
		private Nullable<int> gsp_100msField;
		
		private SPRastpunkt gsyField;
		
		private bool inZWDField;
		
		private Phasenfolge phasenfolgeplanField;
		
		private int cycleTimeMonitoring_100msField;
		
		private Nullable<int> sy_maxdauerField;
		
		private Nullable<int> tu_100msField;
		
		private Nullable<int> versatz_100msField;
		
		private GerBasicReference ausschaltprogrammRefField;
		
		private GerBasicReference einschaltprogrammRefField;
		
		private SPRastpunkt zsyField;
		
		private Nullable<int> geraetefachNrField;
		
		private SPBelastung belastungsTypField;
		
		private GerConfigObjectReference belastungsObjektRefField;

		private string azpBeschreibungField;

		private string ezpBeschreibungField;

		private string gspBeschreibungField;
        
		private GerCoreList<SPRastpunkt> handrastpunktListField;
        
		private CoreList<int> strukturNummerListField;
        
		private GerCoreList<SPRastpunkt> zentralenrastpunktListField;
		
		private SumiBereich sumibereichField;
		
		private StretchBereich stretchbereichField;
        
		private GerCoreList<SignalprogrammPs> signalprogrammPsListField;

		private GerCoreList<SPZusatzmarkierung> zusatzmarkierungListField;
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public SignalprogrammArt Art {
			get {
				return this.artField;
			}
			set {
				// The old value is boxed before the field is overwritten, so change gets the real
				// before and after values. Every setter below uses the same three steps, and
				// change runs even when the new value equals the old one.
				object aux = this.artField;
				this.artField = value;
				change("Art", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Azp_100ms {
			get {
				return this.azp_100msField;
			}
			set {
				object aux = this.azp_100msField;
				this.azp_100msField = value;
				change("Azp_100ms", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Ezp_100ms {
			get {
				return this.ezp_100msField;
			}
			set {
				object aux = this.ezp_100msField;
				this.ezp_100msField = value;
				change("Ezp_100ms", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Gsp_100ms {
			get {
				return this.gsp_100msField;
			}
			set {
				object aux = this.gsp_100msField;
				this.gsp_100msField = value;
				change("Gsp_100ms", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public SPRastpunkt Gsy {
			get {
				return this.gsyField;
			}
			set {
				object aux = this.gsyField;
				this.gsyField = value;
				change("Gsy", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public bool InZWD {
			get {
				return this.inZWDField;
			}
			set {
				object aux = this.inZWDField;
				this.inZWDField = value;
				change("InZWD", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public Phasenfolge Phasenfolgeplan {
			get {
				return this.phasenfolgeplanField;
			}
			set {
				object aux = this.phasenfolgeplanField;
				this.phasenfolgeplanField = value;
				change("Phasenfolgeplan", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public bool Synchronized {
			get {
				return this.synchronizedField;
			}
			set {
				object aux = this.synchronizedField;
				this.synchronizedField = value;
				change("Synchronized", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public int CycleTimeMonitoring_100ms {
			get {
				return this.cycleTimeMonitoring_100msField;
			}
			set {
				object aux = this.cycleTimeMonitoring_100msField;
				this.cycleTimeMonitoring_100msField = value;
				change("CycleTimeMonitoring_100ms", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Sy_maxdauer {
			get {
				return this.sy_maxdauerField;
			}
			set {
				object aux = this.sy_maxdauerField;
				this.sy_maxdauerField = value;
				change("Sy_maxdauer", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Tu_100ms {
			get {
				return this.tu_100msField;
			}
			set {
				object aux = this.tu_100msField;
				this.tu_100msField = value;
				change("Tu_100ms", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> Versatz_100ms {
			get {
				return this.versatz_100msField;
			}
			set {
				object aux = this.versatz_100msField;
				this.versatz_100msField = value;
				change("Versatz_100ms", aux, value);
			}
		}
		
		/// <remarks/>
		[ReferenceTargetType(TypeName="Ausschaltprogramm")]
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerBasicReference AusschaltprogrammRef {
			get {
				return this.ausschaltprogrammRefField;
			}
			set {
				object aux = this.ausschaltprogrammRefField;
				this.ausschaltprogrammRefField = value;
				change("AusschaltprogrammRef", aux, value);
			}
		}
		
		/// <remarks/>
		[ReferenceTargetType(TypeName="Einschaltprogramm")]
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerBasicReference EinschaltprogrammRef {
			get {
				return this.einschaltprogrammRefField;
			}
			set {
				object aux = this.einschaltprogrammRefField;
				this.einschaltprogrammRefField = value;
				change("EinschaltprogrammRef", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public SPRastpunkt Zsy {
			get {
				return this.zsyField;
			}
			set {
				object aux = this.zsyField;
				this.zsyField = value;
				change("Zsy", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public Nullable<int> GeraetefachNr {
			get {
				return this.geraetefachNrField;
			}
			set {
				object aux = this.geraetefachNrField;
				this.geraetefachNrField = value;
				change("GeraetefachNr", aux, value);;
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public SPBelastung BelastungsTyp {
			get {
				return this.belastungsTypField;
			}
			set {
				object aux = this.belastungsTypField;
				this.belastungsTypField = value;
				change("BelastungsTyp", aux, value);
			}
		}
		
		/// <remarks/>
		[ReferenceTargetType(ObjectTypeName="FahrstreifenBelastung", TypeName="KnotenVv")]
		[ReferenceTargetType(ObjectTypeName="Freigabebedarf", TypeName="KnotenVv")]
		[ReferenceTargetType(ObjectTypeName="Strombelastung", TypeName="Knoten")]
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerConfigObjectReference BelastungsObjektRef {
			get {
				return this.belastungsObjektRefField;
			}
			set {
				object aux = this.belastungsObjektRefField;
				this.belastungsObjektRefField = value;
				change("BelastungsObjektRef", aux, value);
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string AzpBeschreibung {
			get {
				return this.azpBeschreibungField;
			}
			set {
				object aux = this.azpBeschreibungField;
				this.azpBeschreibungField = value;
				change("AzpBeschreibung", aux, value);
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string EzpBeschreibung {
			get {
				return this.ezpBeschreibungField;
			}
			set {
				object aux = this.ezpBeschreibungField;
				this.ezpBeschreibungField = value;
				change("EzpBeschreibung", aux, value);
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public string GspBeschreibung {
			get {
				return this.gspBeschreibungField;
			}
			set {
				object aux = this.gspBeschreibungField;
				this.gspBeschreibungField = value;
				change("GspBeschreibung", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<SPRastpunkt> HandrastpunktList {
			get {
				// The first read creates an empty list and reports it with a null old value.
				// Reading the property therefore changes the object, and it never returns null
				// afterwards.
				if (handrastpunktListField == null) {
					handrastpunktListField = new GerCoreList<SPRastpunkt>();
					change("HandrastpunktList",null,handrastpunktListField);
				}
				return this.handrastpunktListField;
			}
			set {
				object aux = this.handrastpunktListField;
				this.handrastpunktListField = value;
				change("HandrastpunktList", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=false)]
		public CoreList<int> StrukturNummerList {
			get {
				if (strukturNummerListField == null) {
					strukturNummerListField = new CoreList<int>();
					change("StrukturNummerList",null,strukturNummerListField);
				}
				return this.strukturNummerListField;
			}
			set {
				object aux = this.strukturNummerListField;
				this.strukturNummerListField = value;
				change("StrukturNummerList", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<SPRastpunkt> ZentralenrastpunktList {
			get {
				if (zentralenrastpunktListField == null) {
					zentralenrastpunktListField = new GerCoreList<SPRastpunkt>();
					change("ZentralenrastpunktList",null,zentralenrastpunktListField);
				}
				return this.zentralenrastpunktListField;
			}
			set {
				object aux = this.zentralenrastpunktListField;
				this.zentralenrastpunktListField = value;
				change("ZentralenrastpunktList", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public SumiBereich Sumibereich {
			get {
				return this.sumibereichField;
			}
			set {
				object aux = this.sumibereichField;
				this.sumibereichField = value;
				change("Sumibereich", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
		public StretchBereich Stretchbereich {
			get {
				return this.stretchbereichField;
			}
			set {
				object aux = this.stretchbereichField;
				this.stretchbereichField = value;
				change("Stretchbereich", aux, value);
			}
		}
		
		/// <remarks/>
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<SignalprogrammPs> SignalprogrammPsList {
			get {
				if (signalprogrammPsListField == null) {
					signalprogrammPsListField = new GerCoreList<SignalprogrammPs>();
					change("SignalprogrammPsList",null,signalprogrammPsListField);
				}
				return this.signalprogrammPsListField;
			}
			set {
				object aux = this.signalprogrammPsListField;
				this.signalprogrammPsListField = value;
				change("SignalprogrammPsList", aux, value);
			}
		}
		
		[XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<SPZusatzmarkierung> ZusatzmarkierungList {
			get {
				if (zusatzmarkierungListField == null) {
					zusatzmarkierungListField = new GerCoreList<SPZusatzmarkierung>();
					change("ZusatzmarkierungList",null,zusatzmarkierungListField);
				}
				return this.zusatzmarkierungListField;
			}
			set {
				object aux = this.zusatzmarkierungListField;
				this.zusatzmarkierungListField = value;
				change("ZusatzmarkierungList", aux, value);
			}
		}
		
		public static void FastCopy(Signalprogramm source, Signalprogramm target, GerConfigElementReference pRef) {
			// The base members are copied first, then this class's own members. Each assignment
			// goes through the target's setters, so change fires on the target once for every
			// copied member.
			BasicProgramm.FastCopy(source,target,pRef);
			target.Art = source.Art;
			
			target.Azp_100ms = source.Azp_100ms;
			
			target.Ezp_100ms = source.Ezp_100ms;
			
			target.Gsp_100ms = source.Gsp_100ms;
			
			// Nested objects are copied through their own FastCopy with pRef, so the copy belongs
			// to the new parent. When the source value is null the target keeps what it had, which
			// for a freshly created target is null.
			if (source.Gsy != null) {
				target.Gsy = (SPRastpunkt)source.Gsy.FastCopy(pRef);
			}
			target.InZWD = source.InZWD;
			
			if (source.Phasenfolgeplan != null) {
				target.Phasenfolgeplan = (Phasenfolge)source.Phasenfolgeplan.FastCopy(pRef);
			}
			target.Synchronized = source.Synchronized;
			
			target.CycleTimeMonitoring_100ms = source.CycleTimeMonitoring_100ms;
			
			target.Sy_maxdauer = source.Sy_maxdauer;
			
			target.Tu_100ms = source.Tu_100ms;
			
			target.Versatz_100ms = source.Versatz_100ms;
			
			// References are copied with the parameterless FastCopy, so no parent reference is
			// passed on to them.
			if (source.AusschaltprogrammRef != null) {
				target.AusschaltprogrammRef = (GerBasicReference)source.AusschaltprogrammRef.FastCopy();
			}
			if (source.EinschaltprogrammRef != null) {
				target.EinschaltprogrammRef = (GerBasicReference)source.EinschaltprogrammRef.FastCopy();
			}
			if (source.Zsy != null) {
				target.Zsy = (SPRastpunkt)source.Zsy.FastCopy(pRef);
			}
			target.GeraetefachNr = source.GeraetefachNr;
			
			target.BelastungsTyp = source.BelastungsTyp;
			
			if (source.BelastungsObjektRef != null) {
				target.BelastungsObjektRef = (GerConfigObjectReference)source.BelastungsObjektRef.FastCopy();
			}

		// Strings are immutable, so the target can share the same instances with the source.
		target.AzpBeschreibung = source.AzpBeschreibung;

		target.EzpBeschreibung = source.EzpBeschreibung;

		target.GspBeschreibung = source.GspBeschreibung;

			// Elements are appended to the target's lists, not put in place of them. The target
			// getters create those lists when needed, so calling this on a target that already
			// holds elements adds duplicates after them.
			if (source.HandrastpunktList != null) {
				foreach (SPRastpunkt o in source.HandrastpunktList) {
					target.HandrastpunktList.Add((SPRastpunkt)o.FastCopy(pRef));
				}
			}
			if (source.StrukturNummerList != null) {
				foreach (int o in source.StrukturNummerList) {
					// Structure numbers are plain ints and are copied by value.
					target.StrukturNummerList.Add((int)o);
				}
			}
			if (source.ZentralenrastpunktList != null) {
				foreach (SPRastpunkt o in source.ZentralenrastpunktList) {
					target.ZentralenrastpunktList.Add((SPRastpunkt)o.FastCopy(pRef));
				}
			}
			if (source.Sumibereich != null) {
				target.Sumibereich = (SumiBereich)source.Sumibereich.FastCopy(pRef);
			}
			if (source.Stretchbereich != null) {
				target.Stretchbereich = (StretchBereich)source.Stretchbereich.FastCopy(pRef);
			}
			if (source.SignalprogrammPsList != null) {
				foreach (SignalprogrammPs o in source.SignalprogrammPsList) {
					target.SignalprogrammPsList.Add((SignalprogrammPs)o.FastCopy(pRef));
				}
			}
			if (source.ZusatzmarkierungList != null) {
				foreach (SPZusatzmarkierung o in source.ZusatzmarkierungList) {
					target.ZusatzmarkierungList.Add((SPZusatzmarkierung)o.FastCopy(pRef));
				}
			}

			// The parent reference is copied only when a pRef was passed in and the source has
			// one. Otherwise the target's pRef is left as it is.
			if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}
		
    /// <summary>
    /// Passes this instance's own pRef as the parent reference, so the copy gets the same parent as
    /// the original.
    /// </summary>
    public override object FastCopy() {
			Signalprogramm o = new Signalprogramm();
			FastCopy(this,o,pRef);
			return o;
		}
		/// <summary>
		/// Same as the parameterless overload, but nested objects and the copy's pRef are tied to
		/// the given parent reference.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			Signalprogramm o = new Signalprogramm();
			FastCopy(this,o,pRef);
			return o;
		}
		
		/// <summary>
		/// OnDeserializing wird aufgerufen, bevor der XML-Inhalt ausgewertet wird
		/// </summary>
		/// <param name="c"></param>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext c) {
			//Default fuer synchronized
			this.Synchronized = true;
		}

		public override string getPrefix() {
			// Returns the localized text for the key Prefix_Signalprogramm. NlsTranslate does the
			// lookup.
			return GerCoreObject.NlsTranslate("Prefix_Signalprogramm");
		}

    /// <summary>
		/// Liefert die Tu-Zeit in [s].
		/// </summary>
		/// <returns></returns>
		public int GetTu() {
			// getDauer runs twice here. A program without Tu_100ms gives 0 rather than null.
			if (getDauer() != null) {
				return getDauer().Value;
			}else {
				return 0;
			}
		}

    /// <summary>
    /// Tu_100ms is in tenths of seconds, and integer division gives whole seconds that are cut off,
    /// not rounded. Example: 905 becomes 90, and 9 becomes 0.
    /// </summary>
    protected override Nullable<int> getDauer() {
			if (this.Tu_100ms != null) {
				return this.Tu_100ms/10;
			}else {
				return null;
			}
		}
		
		protected override string getVtTyp() {
			// Gives the localized name of the current Art enum value, not a fixed string.
			return GerCoreObject.NlsTranslate(typeof(SignalprogrammArt), this.Art);
		}

		/// <summary>
		/// Setzt die Default-Attributewerte, sofern Werte definiert sind
		/// </summary>
		public override void setDefaultAttributeValues() {
			// Only the scalar values are reset here. Synchronized, the hold points, the references
			// and every list keep their current values. The three description strings are set to
			// empty strings rather than null.
			base.setDefaultAttributeValues();
			this.Art = SignalprogrammArt.Signalgruppenorientiert_0;
			this.Azp_100ms = null;
			this.Ezp_100ms = null;
			this.Gsp_100ms = null;
			this.InZWD = false;
			this.Sy_maxdauer = null;
			this.Tu_100ms = null;
			this.Versatz_100ms = null;
			this.GeraetefachNr = null;
			AzpBeschreibung = "";
			EzpBeschreibung = "";
			GspBeschreibung = "";
			BelastungsTyp = SPBelastung.KEINE_0;
		}

		/// <summary>
		/// Initialisiert Liste mit default Werten, sofern Werte definiert sind
		/// </summary>
		public override void initialize() {
			// Order matters only in that base setup runs first. Each call makes new hold-point
			// objects and a new Phasenfolge in place of the old ones. It also appends one more
			// SignalprogrammPs, so calling it twice leaves two entries in the list.
			base.initialize();
			InitializeGsy();
			InitializeZsy();
			InitializePhasenfolgeplan();
			InitializeSpPs();
		}

		public void InitializeGsy() {
			// Any existing Gsy is replaced, not reused. The new object is assigned before
			// initialize is called, so change reports the object before it is set up.
			Gsy = new SPRastpunkt();
			Gsy.initialize();
		}

		public void InitializeZsy() {
			Zsy = new SPRastpunkt();
			Zsy.initialize();
		}

		private void InitializePhasenfolgeplan() {
			// Also called by ResetSpToSgOrientiert, where it throws away the current stage
			// sequence plan and puts in a default one.
			Phasenfolgeplan = new Phasenfolge();
			Phasenfolgeplan.initialize();
		}

		private void InitializeSpPs() {
			var spPs = new SignalprogrammPs();
			spPs.initialize();
			SignalprogrammPsList.Add(spPs);
		}

		public void ResetGsyIfNotConfigured() {
			// Gsy is removed only when both its main and its pre hold time are unset. A hold point
			// that has either time set is kept.
			if (Gsy != null) {
				if (Gsy.Hauptrast_100ms == null) {
					if (Gsy.Vorrast_100ms == null) {
						Gsy = null;
					}
				}
			}
		}

		public void ResetZsyIfNotConfigured() {
			// Works the same way as ResetGsyIfNotConfigured, but for Zsy.
			if (Zsy != null) {
				if (Zsy.Hauptrast_100ms == null) {
					if (Zsy.Vorrast_100ms == null) {
						Zsy = null;
					}
				}
			}
		}

		/// <summary>
		/// Falls von PO in SO gewechselt wurde, werden die Schaltzeiten geleert
		/// </summary>
		/// <param name="schaltzeitenListOld">alte Liste der Schaltzeiten</param>
		public void ResetSpToSgOrientiert(GerBasicList<SGSchaltzeiten> schaltzeitenListOld) {
			// Both conditions must hold. The program must currently be phase-oriented, and its
			// switching times must differ from schaltzeitenListOld as SchaltzeitenChanged decides.
			// Only then is it switched to group-oriented and given a fresh plan.
			if (Art == SignalprogrammArt.Phasenorientiert_1 &&
			    SchaltzeitenChanged(schaltzeitenListOld)) {
				Art = SignalprogrammArt.Signalgruppenorientiert_0;
				// Phasenfolgeplan wird auf default gesetzt
				InitializePhasenfolgeplan();
			}
		}

		/// <summary>
		/// Prüft ob Schaltzeitenvergleich Kriterien erfüllt
		/// </summary>
		/// <param name="schaltzeitenListOld">alte Liste der Schaltzeiten</param>
		/// <returns>Falls Schaltzeiten geändert wurde true</returns>
		private bool SchaltzeitenChanged(GerBasicList<SGSchaltzeiten> schaltzeitenListOld) {
			// A different number of entries counts as a change right away, without comparing any
			// contents.
			if (SchaltzeitenList.Count != schaltzeitenListOld.Count) {
				return true;
			}
			// Every current entry is compared with every old one, but only pairs with the same
			// signal group objID are compared. Entries with no SgRef, or with no partner of the
			// same group, are not counted as a change. Example: three groups in both lists where
			// only group 2's time points differ returns true.
			foreach (SGSchaltzeiten schaltzeiten 	   in 	  SchaltzeitenList) {
				foreach (SGSchaltzeiten schaltzeitenOld in schaltzeitenListOld) {
					if (schaltzeiten.SgRef != null && 	schaltzeitenOld.SgRef != null && 
					    schaltzeiten.SgRef.objID.Equals(schaltzeitenOld.SgRef.objID) &&
					    !schaltzeiten.EqualSchaltzeitpunkte(schaltzeitenOld.SchaltzeitpunktList)) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Erzeugt Schaltzeiten; vorhandene Schaltzeiten werden nicht überschrieben
		/// </summary>
		public void SetSchaltzeitenFromPhasenfolgeplan() {
			// Only a phase-oriented program with at least one plan element is rebuilt. Otherwise
			// the method leaves SchaltzeitenList untouched.
			if (Art == SignalprogrammArt.Phasenorientiert_1 &&
			    Phasenfolgeplan != null && Phasenfolgeplan.FolgenelementList.Count > 0) {
				// The intersection node is looked up in the Workspace through this program's
				// parent reference. Its stage transitions supply the per-group switching times.
				KnotenVv knoten = Workspace.get(pRef.ID, pRef.Type) as KnotenVv;
				// This check comes before SchaltzeitenList is cleared, so a failed lookup leaves
				// the existing switching times in place.
				if (knoten == null) {	// Error occurred.
					return;
				}
				SchaltzeitenList.Clear();
				foreach (PhasenfolgeElement phasenfolgeElement in Phasenfolgeplan.FolgenelementList) {
					// Plan elements with no transition reference or no start time are skipped. So
					// are transitions that cannot be found in the node.
					if (phasenfolgeElement.PhasenUebergangRef != null && phasenfolgeElement.StartZeitpunkt_100ms != null) {
						Phasenuebergang phUebergang = knoten.PhasenuebergangList.find(phasenfolgeElement.PhasenUebergangRef.ID);
						if (phUebergang != null) {
							foreach (SGSchaltzeiten schaltzeitenVonPhaUebergang in phUebergang.SchaltzeitenList) {
								if (schaltzeitenVonPhaUebergang.SgRef != null) {
									Signalgruppe sg = schaltzeitenVonPhaUebergang.SgRef.resolveConfigObject() as Signalgruppe;
									// Several transitions can add points to the same group's
									// entry. The signal sequence reference is taken from the first
									// transition that reaches a group, and later ones leave it as
									// it is.
									SGSchaltzeiten schaltzeitenToSg = GetSgSchaltzeitenToSg(sg);
									if (schaltzeitenToSg.SgFolgeRef == null) {
										schaltzeitenToSg.SgFolgeRef = schaltzeitenVonPhaUebergang.SgFolgeRef.Copy();
									}
									foreach (SGSchaltzeitenElement schaltzeitenElementVonPhaUebergang in schaltzeitenVonPhaUebergang.SchaltzeitpunktList) {
										SGSchaltzeitenElement schaltzeitenElementZuSg = new SGSchaltzeitenElement() {
											pRef = pRef.Copy()
										};
										schaltzeitenElementZuSg.initialize();
										schaltzeitenElementZuSg.Bild = schaltzeitenElementVonPhaUebergang.Bild;
										// The transition's relative time is shifted by the
										// element's start and wrapped at the cycle time. Example:
										// a time of 50 in an element starting at 700, with
										// Tu_100ms 720, gives 750 % 720 = 30. If any of the three
										// values is null, the lifted arithmetic gives null.
										schaltzeitenElementZuSg.Zeit_100ms = (schaltzeitenElementVonPhaUebergang.Zeit_100ms + phasenfolgeElement.StartZeitpunkt_100ms) % tu_100msField;
										schaltzeitenToSg.SchaltzeitpunktList.Add(schaltzeitenElementZuSg);
									}
								}
							}
						}
					}
				}
				// Runs once after every element has been added, so each group's images are shifted
				// across its whole list.
				ShiftSchaltzeitenBilder();
			}
		}

		/// <summary>
		/// Methode um fehlende Weiterschaltung in Schaltzeiten anzulegen
		/// </summary>
		public void CreateSwitchingPointsWithoutTime(Signalgruppe signalgroup, Signalfolge signalsequence) {
			// Gets the switching entry for the group from GetSgSchaltzeitenToSg. When no sequence
			// is passed in, the group's standard sequence is used, and the entry's sequence
			// reference is always overwritten.
			SGSchaltzeiten switchingPointsToSignalgroup = GetSgSchaltzeitenToSg(signalgroup);

			if(signalsequence == null){
				signalsequence = signalgroup.Signalisierung.GetStandardSignalfolge();
			}
			switchingPointsToSignalgroup.SgFolgeRef = signalsequence.CreateGerConfigObjectReference();

			// Existing time points are dropped. One point at time 0 is added for each sequence
			// element whose image is not fixed. Example: a sequence of four elements, two of them
			// fixed, leaves two points, both at 0.
			switchingPointsToSignalgroup.SchaltzeitpunktList.Clear();
			foreach (SignalfolgenElement signalsequenceElement in signalsequence.ElementList) {

				if(!signalsequenceElement.FestesBild){
					var switchingPointsElementToSignalgroup = new SGSchaltzeitenElement() {
						pRef = pRef.Copy()
					};
					switchingPointsElementToSignalgroup.initialize();
					switchingPointsElementToSignalgroup.Bild = signalsequenceElement.Signalbild;
					switchingPointsElementToSignalgroup.Zeit_100ms = 0;
				
					switchingPointsToSignalgroup.SchaltzeitpunktList.Add(switchingPointsElementToSignalgroup);
				}
			
			}
		}

		/// <summary>
		/// Bilder aus den Schaltzeiten müssen um 1 verschoben werden, weil im 
		/// PO-Programmkopf der Folgezustand des letzten Folgenelemnts angegeben wird.
		/// Dieser ist aber auch in den Schaltzeiten zu finden, muss dort aber um 1 des Folgezustands 
		/// im letzten Folgenelement sein.
		/// </summary>
		private void ShiftSchaltzeitenBilder() {
			foreach (SGSchaltzeiten schaltzeiten in SchaltzeitenList) {
				// Lists with zero or one point are left alone, since rotating them would change
				// nothing.
				if (schaltzeiten.SchaltzeitpunktList.Count > 1) {
					// The last image is saved before the loop overwrites it. The loop walks from
					// the end so that each slot is copied from its neighbour before that neighbour
					// changes. Example: images [A, B, C] become [C, A, B], and the times stay
					// where they are.
					Nullable<int> erstesBild = schaltzeiten.SchaltzeitpunktList[schaltzeiten.SchaltzeitpunktList.Count-1].Bild;
					for (int i = schaltzeiten.SchaltzeitpunktList.Count -1; i > 0; i--) {
						schaltzeiten.SchaltzeitpunktList[i].Bild = schaltzeiten.SchaltzeitpunktList[i-1].Bild;
					}
					schaltzeiten.SchaltzeitpunktList[0].Bild = erstesBild;
				}
			}
		}

		/// <summary>
		/// Findet die Schaltzeiten zur definierten Signalgruppe
		/// </summary>
		/// <param name="sg">Ref zum Signalgruppe</param>
		/// <returns>Schaltzeiten zur Signalgruppe</returns>
		public SGSchaltzeiten GetSwitchingPointsOfDefinedSignalgroup(Signalgruppe sg) {
			// Returns the first entry whose group objID matches the group's ConfigID. It returns
			// null when none matches, so callers must check the result.
			foreach(SGSchaltzeiten switching in SchaltzeitenList){
				if(switching.SgRef != null && switching.SgRef.objID == sg.ConfigID){
					return switching;
				}
			}
			return null;
		}

		/// <summary>
		/// Bestimmt, ob das Signalprogramm phasenorientiert ist oder nicht
		/// </summary>
		/// <returns>Wahr, wenn Signalprogramm phasenorientiert ist</returns>
		public bool IsPhasenorientiert() {
			// This depends only on whether the plan has elements, not on Art. A program with Art
			// set to phase-oriented but an empty plan gives false.
			if (Phasenfolgeplan != null && Phasenfolgeplan.FolgenelementList.Count > 0) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Entfernt Folgenelemente, die keine Phasenuebergangsreferenz haben. Diese Folgenelemente führen zu Checkfehlern.
		/// </summary>
		public void RemoveFolgenelementeWithoutPhasenUebergangRef() {
			if (Phasenfolgeplan == null) {
				return;
			}

			// The loop runs from the end, so RemoveAt shifts only elements that have already been
			// checked and no element is skipped. A null plan is left as null.
			for (int i = Phasenfolgeplan.FolgenelementList.Count - 1; i >= 0; i--) {
				if (Phasenfolgeplan.FolgenelementList[i].PhasenUebergangRef == null) {
					Phasenfolgeplan.FolgenelementList.RemoveAt(i);
				}
			}
		}
        
		/// <summary>
		/// Setzt die Referenz für das idle element im Folgenelement. 
		/// Diese wird in der ConfigEngine nicht verwendet, sondern nur zur Konfiguration. 
		/// Das ElementPanel im URS verwendet diese Referenz um das idle element richtig darzustellen. 
		/// In der ConfigEngine hat das Element kein Sonderverhalten mehr. 
		/// </summary>
		public void SetIdleElementRef() {
			// The reference is cleared first, so a synchronized or group-oriented plan ends with
			// no idle element. ResetIdleElementRef does nothing when Phasenfolgeplan is null.
			ResetIdleElementRef();
			if (Synchronized || !IsPhasenorientiert()) {
				return;
			}
			// Only elements whose StageOnDemand is set and false are collected. Elements with no
			// value are not counted either way.
			List<PhasenfolgeElement> foundIdle = new List<PhasenfolgeElement>();
			foreach (PhasenfolgeElement pfe in Phasenfolgeplan.FolgenelementList) {
				if (pfe.StageOnDemand != null) {
					if (!pfe.StageOnDemand.Value) {
						foundIdle.Add(pfe);
					}
				}
			}
			// The reference is set only when exactly one element qualifies. With none, or with two
			// or more, it stays cleared from the reset above.
			if (foundIdle.Count == 1) {
				Phasenfolgeplan.IdleElementRef = foundIdle[0].CreateGerBasicReference();
			}
		}

		/// <summary>
		/// Does nothing when there is no plan, so it can be called on programs that were never
		/// initialized.
		/// </summary>
		public void ResetIdleElementRef() {
			if (Phasenfolgeplan != null) {
				Phasenfolgeplan.IdleElementRef = null;
			}
		}

		public SPRastpunkt FindManualHoldPoint(Nullable<int> startZeitpunkt100Ms) {
			// A null start time never matches, even though hold points may have no main time.
			if (startZeitpunkt100Ms == null) {
				return null;
			}
			// Returns the first hold point in list order whose main hold time equals the start
			// time. Later hold points with the same time are never returned, and null is returned
			// when nothing matches.
			foreach (var holdPoint in HandrastpunktList) {
				if (startZeitpunkt100Ms.Equals(holdPoint.Hauptrast_100ms)) {
					return holdPoint;
				}
			}
			return null;
		}
	}
}
