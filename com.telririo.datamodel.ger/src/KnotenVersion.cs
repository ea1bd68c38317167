/*
 * Defines KnotenVersion, an XML-serializable configuration object in which most properties follow
 * one pattern. Each setter stores the value and then calls change with the property name, the old
 * value and the new value. Each list property creates an empty list on its first read and also
 * reports that creation through change. Three enum properties (Richtlinie, Steuergeraetetyp,
 * UebertragungsTyp) each have an int twin (Guideline, ControllerType, CommunicationType), and the
 * private OnSet helpers write into the twin's field. FastCopy builds a deep copy by assigning
 * scalars and cloning nested objects and references with their own FastCopy. The query methods
 * resolve stored element references through HardReference and walk the referenced KnotenStg's
 * component list or the AttachmentIndex, while a cached HBS defaults object is kept in FreeParam
 * and refreshed when that list reports a change.
 */
namespace com.telririo.datamodel.ger
{

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using com.telririo.configfwk.datamodel;
    using com.telririo.datamodel.ger.lexikon;
    using com.telririo.datamodel.ger.logic.model;

    /// <summary>
    /// The class is marked Serializable and carries XmlType and XmlRoot with the same XML
    /// namespace, so XmlSerializer writes its root and type in that namespace while every element
    /// member is written unqualified. ParentTargetType names Knoten as the parent element type,
    /// which matches getParentKnoten casting the target of pRef to Knoten.
    /// </summary>
    [System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]	
	[ParentTargetType(ElementTypeName = "Knoten")]
    public class KnotenVersion : KnotenKomponenteVersion
    {        
        /// <summary>
        /// The two ConfigurationMode values: SetWizardCompliant writes CORE_WIZARD_COMPLIANT,
        /// IsWizardComplete tests only CORE_WIZARD_COMPLETED, and CanOpenWithSmartCore accepts
        /// either. The comparisons are ordinal string equality, so case matters.
        /// </summary>
        public const string CORE_WIZARD_COMPLIANT = "cwCompliant";
        public const string CORE_WIZARD_COMPLETED = "cwCompleted";
        /// <summary>
        /// Used in three places that must agree: the systemtakt_msField initializer,
        /// OnDeserializing and setDefaultAttributeValues.
        /// </summary>
        public const int DEFAULT_SYSTEMTAKT = 1000;

        /// <summary>
        /// Starts at 0 on a fresh instance, and setDefaultAttributeValues sets it to 1. The
        /// GuiMetaInfo range of 1 to 4 is metadata only: the setter stores any int, and
        /// SetAnzSwTkFromHwTk can raise it past 4.
        /// </summary>
        private int anzahlSwTeilknotenField;
		[GuiMetaInfo(Min="1", Max="4", Def="1", OText="Anzahl VTK")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlSwTeilknoten
        {
            get {
                return this.anzahlSwTeilknotenField;
            }
            set {
				// The old value is captured as object before the field is overwritten, so change
				// receives both values. Like every setter in this class, this one calls change on
				// each assignment, even when the new value equals the old one.
				object oldValue = this.anzahlSwTeilknotenField;
                this.anzahlSwTeilknotenField = value;

                change("AnzahlSwTeilknoten", oldValue, value);
            }
        }
        
        private string auftragskennzeichenField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Auftragskennzeichen
        {
            get {
                return this.auftragskennzeichenField;
            }
            set {
				object oldValue = this.auftragskennzeichenField;
                this.auftragskennzeichenField = value;

                change("Auftragskennzeichen", oldValue, value);
            }
        }
        
        /// <summary>
        /// The backing field stays null until the getter or setter touches it. XmlSerializer reads
        /// a collection property through its getter before adding items, so loading also goes
        /// through the lazy creation below.
        /// </summary>
        private GerBasicList<APValueComponentOverload> aPOverloadListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<APValueComponentOverload> APOverloadList
        {
            get {
				// Lazy creation: the getter never returns null. The first read of an unset list
				// stores a new empty list and reports it through change with a null old value, so
				// merely reading the property can raise a change notification.
				if (this.aPOverloadListField == null)
				{
					this.aPOverloadListField = new GerBasicList<APValueComponentOverload>();
					change("APOverloadList", null, this.aPOverloadListField);
				}
                return this.aPOverloadListField;
            }
            // The setter accepts null. The next read then replaces it with a fresh empty list and
            // reports that as another change.
            set {
				object oldValue = this.aPOverloadListField;
				this.aPOverloadListField = value; 

                change("APOverloadList", oldValue, value);
            }
        }
        
        private string bearbeitendePrgVersionField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BearbeitendePrgVersion
        {
            get {
                return this.bearbeitendePrgVersionField;
            }
            set {
				object oldValue = this.bearbeitendePrgVersionField;
                this.bearbeitendePrgVersionField = value;

                change("BearbeitendePrgVersion", oldValue, value);
            }
        }
        
        private Bediengeraet bediengeraetField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Bediengeraet Bediengeraet
        {
            get {
                return this.bediengeraetField;
            }
            set {
				object oldValue = this.bediengeraetField;
                this.bediengeraetField = value;

                change("Bediengeraet", oldValue, value);
            }
        }
        
        private string bezirkField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bezirk
        {
            get {
                return this.bezirkField;
            }
            set {
				object oldValue = this.bezirkField;
                this.bezirkField = value;

                change("Bezirk", oldValue, value);
            }
        }
        
        private PointDouble controllerGeoPointField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble ControllerGeoPoint
        {
            get {
                return this.controllerGeoPointField;
            }
            set {
				object oldValue = this.controllerGeoPointField;
                this.controllerGeoPointField = value;

                change("ControllerGeoPoint", oldValue, value);
            }
        }
        
        /// <summary>
        /// Serialized as an XML array whose items are named Tuple. FastCopy copies the entries key
        /// by key and overwrites an existing key in the target rather than adding a duplicate.
        /// </summary>
        private GerHashedList<GerHashtableEntryOfGeraetestandTypeString> geraetestandHashtableField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerHashedList<GerHashtableEntryOfGeraetestandTypeString> GeraetestandHashtable
        {
            get {
				if (this.geraetestandHashtableField == null)
				{
					this.geraetestandHashtableField = new GerHashedList<GerHashtableEntryOfGeraetestandTypeString>();
					change("GeraetestandHashtable", null, this.geraetestandHashtableField);
				}
                return this.geraetestandHashtableField;
            }
            set {
				object oldValue = this.geraetestandHashtableField;
				this.geraetestandHashtableField = value; 

                change("GeraetestandHashtable", oldValue, value);
            }
        }
        
        private string herstellerField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hersteller
        {
            get {
                return this.herstellerField;
            }
            set {
				object oldValue = this.herstellerField;
                this.herstellerField = value;

                change("Hersteller", oldValue, value);
            }
        }
        
        /// <summary>
        /// Reference to the Kalender element, declared through ReferenceTargetType. The Kalender
        /// convenience property resolves it with HardReference and writes it with
        /// CreateGerConfigElementReference.
        /// </summary>
        private GerConfigElementReference kalenderRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Kalender")]
        public GerConfigElementReference KalenderRef
        {
            get {
                return this.kalenderRefField;
            }
            set {
				object oldValue = this.kalenderRefField;
                this.kalenderRefField = value;

                change("KalenderRef", oldValue, value);
            }
        }
        
        private KnotenAnschluss knotenAnschlussField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenAnschluss KnotenAnschluss
        {
            get {
                return this.knotenAnschlussField;
            }
            set {
				object oldValue = this.knotenAnschlussField;
                this.knotenAnschlussField = value;

                change("KnotenAnschluss", oldValue, value);
            }
        }
        
        private KnotenArt knotenArtField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenArt KnotenArt
        {
            get {
                return this.knotenArtField;
            }
            set {
				object oldValue = this.knotenArtField;
                this.knotenArtField = value;

                change("KnotenArt", oldValue, value);
            }
        }
        
        private string knotenBearbeiterField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KnotenBearbeiter
        {
            get {
                return this.knotenBearbeiterField;
            }
            set {
				object oldValue = this.knotenBearbeiterField;
                this.knotenBearbeiterField = value;

                change("KnotenBearbeiter", oldValue, value);
            }
        }
        
        /// <summary>
        /// A fresh instance holds DateTime.MinValue here until setDefaultAttributeValues sets it to
        /// DateTime.Now in local time. FastCopy carries the source's value over unchanged.
        /// </summary>
        private System.DateTime knotenBearbeitungsdatumField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime KnotenBearbeitungsdatum
        {
            get {
                return this.knotenBearbeitungsdatumField;
            }
            set {
				object oldValue = this.knotenBearbeitungsdatumField;
                this.knotenBearbeitungsdatumField = value;

                change("KnotenBearbeitungsdatum", oldValue, value);
            }
        }
        
        private KnotenLage knotenLageField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenLage KnotenLage
        {
            get {
                return this.knotenLageField;
            }
            set {
				object oldValue = this.knotenLageField;
                this.knotenLageField = value;

                change("KnotenLage", oldValue, value);
            }
        }
        
        /// <summary>
        /// KnotenGvRef through VALogikRef are plain references whose targets are declared by
        /// ReferenceTargetType. The matching convenience properties further down cast HardReference
        /// to that type, and GetAllSubElementReferences returns these references in a fixed order.
        /// </summary>
        private GerConfigElementReference knotenGvRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv")]
        public GerConfigElementReference KnotenGvRef
        {
            get {
                return this.knotenGvRefField;
            }
            set {
				object oldValue = this.knotenGvRefField;
                this.knotenGvRefField = value;

                change("KnotenGvRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenMvaRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenMva")]
        public GerConfigElementReference KnotenMvaRef
        {
            get {
                return this.knotenMvaRefField;
            }
            set {
				object oldValue = this.knotenMvaRefField;
                this.knotenMvaRefField = value;

                change("KnotenMvaRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenQaRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenQa")]
        public GerConfigElementReference KnotenQaRef
        {
            get {
                return this.knotenQaRefField;
            }
            set {
				object oldValue = this.knotenQaRefField;
                this.knotenQaRefField = value;

                change("KnotenQaRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenSiSiRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenSiSi")]
        public GerConfigElementReference KnotenSiSiRef
        {
            get {
                return this.knotenSiSiRefField;
            }
            set {
				object oldValue = this.knotenSiSiRefField;
                this.knotenSiSiRefField = value;

                change("KnotenSiSiRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenStgRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenStg")]
        public GerConfigElementReference KnotenStgRef
        {
            get {
                return this.knotenStgRefField;
            }
            set {
				object oldValue = this.knotenStgRefField;
                this.knotenStgRefField = value;

                change("KnotenStgRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenSysRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenSys")]
        public GerConfigElementReference KnotenSysRef
        {
            get {
                return this.knotenSysRefField;
            }
            set {
				object oldValue = this.knotenSysRefField;
                this.knotenSysRefField = value;

                change("KnotenSysRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenVaRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVa")]
        public GerConfigElementReference KnotenVaRef
        {
            get {
                return this.knotenVaRefField;
            }
            set {
				object oldValue = this.knotenVaRefField;
                this.knotenVaRefField = value;

                change("KnotenVaRef", oldValue, value);
            }
        }
        
        private GerConfigElementReference knotenVvRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVv")]
        public GerConfigElementReference KnotenVvRef
        {
            get {
                return this.knotenVvRefField;
            }
            set {
				object oldValue = this.knotenVvRefField;
                this.knotenVvRefField = value;

                change("KnotenVvRef", oldValue, value);
            }
        }
        
        private string kundennameField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kundenname
        {
            get {
                return this.kundennameField;
            }
            set {
				object oldValue = this.kundennameField;
                this.kundennameField = value;

                change("Kundenname", oldValue, value);
            }
        }
        
        private int masterNrField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MasterNr
        {
            get {
                return this.masterNrField;
            }
            set {
				object oldValue = this.masterNrField;
                this.masterNrField = value;

                change("MasterNr", oldValue, value);
            }
        }
        
        private int mexwaIntervallField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MexwaIntervall
        {
            get {
                return this.mexwaIntervallField;
            }
            set {
				object oldValue = this.mexwaIntervallField;
                this.mexwaIntervallField = value;

                change("MexwaIntervall", oldValue, value);
            }
        }
        
        /// <summary>
        /// setDefaultAttributeValues does not touch this list. initialize appends one
        /// MotionKapazitaetsfaktorPs with PsNr 1, and a second call to initialize appends another.
        /// </summary>
        private GerCoreList<MotionKapazitaetsfaktorPs> motionKapazitaetsfaktorPsListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<MotionKapazitaetsfaktorPs> MotionKapazitaetsfaktorPsList
        {
            get {
				if (this.motionKapazitaetsfaktorPsListField == null)
				{
					this.motionKapazitaetsfaktorPsListField = new GerCoreList<MotionKapazitaetsfaktorPs>();
					change("MotionKapazitaetsfaktorPsList", null, this.motionKapazitaetsfaktorPsListField);
				}
                return this.motionKapazitaetsfaktorPsListField;
            }
            set {
				object oldValue = this.motionKapazitaetsfaktorPsListField;
				this.motionKapazitaetsfaktorPsListField = value; 

                change("MotionKapazitaetsfaktorPsList", oldValue, value);
            }
        }
        
        private MotionKnotenArt motionKnotenArtField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotionKnotenArt MotionKnotenArt
        {
            get {
                return this.motionKnotenArtField;
            }
            set {
				object oldValue = this.motionKnotenArtField;
                this.motionKnotenArtField = value;

                change("MotionKnotenArt", oldValue, value);
            }
        }
        
        private MotionKnotenTyp motionKnotenTypField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotionKnotenTyp MotionKnotenTyp
        {
            get {
                return this.motionKnotenTypField;
            }
            set {
				object oldValue = this.motionKnotenTypField;
                this.motionKnotenTypField = value;

                change("MotionKnotenTyp", oldValue, value);
            }
        }
        
        private bool motionWichtigKennungField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MotionWichtigKennung
        {
            get {
                return this.motionWichtigKennungField;
            }
            set {
				object oldValue = this.motionWichtigKennungField;
                this.motionWichtigKennungField = value;

                change("MotionWichtigKennung", oldValue, value);
            }
        }
        
        private MWautGrunddaten mWautGrunddatenField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MWautGrunddaten MWautGrunddaten
        {
            get {
                return this.mWautGrunddatenField;
            }
            set {
				object oldValue = this.mWautGrunddatenField;
                this.mWautGrunddatenField = value;

                change("MWautGrunddaten", oldValue, value);
            }
        }
        
        private int nachbarknotenNrField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NachbarknotenNr
        {
            get {
                return this.nachbarknotenNrField;
            }
            set {
				object oldValue = this.nachbarknotenNrField;
                this.nachbarknotenNrField = value;

                change("NachbarknotenNr", oldValue, value);
            }
        }
        
        /// <summary>
        /// Holds references to other KnotenVersion elements. FastCopy clones each reference with
        /// the parameterless FastCopy, so unlike most lists here the copied entries do not receive
        /// the pRef argument.
        /// </summary>
        private GerBasicReferenceList<GerConfigElementReference> ocitSubknotenVersionRefListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public GerBasicReferenceList<GerConfigElementReference> OcitSubknotenVersionRefList
        {
            get {
				if (this.ocitSubknotenVersionRefListField == null)
				{
					this.ocitSubknotenVersionRefListField = new GerBasicReferenceList<GerConfigElementReference>();
					change("OcitSubknotenVersionRefList", null, this.ocitSubknotenVersionRefListField);
				}
                return this.ocitSubknotenVersionRefListField;
            }
            set {
				object oldValue = this.ocitSubknotenVersionRefListField;
				this.ocitSubknotenVersionRefListField = value; 

                change("OcitSubknotenVersionRefList", oldValue, value);
            }
        }
        
        private string passwortField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Passwort
        {
            get {
                return this.passwortField;
            }
            set {
				object oldValue = this.passwortField;
                this.passwortField = value;

                change("Passwort", oldValue, value);
            }
        }
        
        private int relKnotenNummerField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RelKnotenNummer
        {
            get {
                return this.relKnotenNummerField;
            }
            set {
				object oldValue = this.relKnotenNummerField;
                this.relKnotenNummerField = value;

                change("RelKnotenNummer", oldValue, value);
            }
        }
        
        /// <summary>
        /// Enum view of the guideline. The setter hands the value to OnSetRichtlinie, which also
        /// writes guidelineField unless the value is UNKNOWN_9999. change then reports the value as
        /// given, and no change is reported for Guideline itself.
        /// </summary>
        private Richtlinie richtlinieField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Richtlinie Richtlinie
        {
            get 
            {
                // OnGetRichtlinie returns its argument unchanged, so reading is a plain field
                // read.
                return this.OnGetRichtlinie(richtlinieField);
            }
            set 
            {
                object oldValue = this.richtlinieField;
                this.richtlinieField = OnSetRichtlinie(value);

                change("Richtlinie", oldValue, value);
            }
        }
        /// <summary>
        /// Int twin of richtlinieField, starting at 9999. It can hold ints that are not members of
        /// Richtlinie, and when it does the enum field reads UNKNOWN_9999.
        /// </summary>
        private int guidelineField = 9999;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Guideline
        {
            get
            {
                return OnGetGuideline(guidelineField);
            }
            set
            {
                object oldValue = this.guidelineField;
                // OnSetGuideline stores the int as given. When the int is not a defined Richtlinie
                // member, it resets richtlinieField to UNKNOWN_9999 without a change call for
                // Richtlinie. A defined int leaves richtlinieField as it was, so setting Guideline
                // to a member's value does not update Richtlinie.
                this.guidelineField = OnSetGuideline(value);

                change("Guideline", oldValue, value);
            }
        }
        /// <summary>
        /// The initializer and OnDeserializing use RRV_1_1_2, but setDefaultAttributeValues sets
        /// UNKNOWN_9999. The value therefore depends on which of these paths ran last.
        /// </summary>
        private Rueckrechenverfahren rueckrechenverfahrenField = Rueckrechenverfahren.RRV_1_1_2;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Rueckrechenverfahren Rueckrechenverfahren
        {
            get {
                return this.rueckrechenverfahrenField;
            }
            set {
				object oldValue = this.rueckrechenverfahrenField;
                this.rueckrechenverfahrenField = value;

                change("Rueckrechenverfahren", oldValue, value);
            }
        }
        
        private GerConfigElementReference schaltuhrRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Schaltuhr")]
        public GerConfigElementReference SchaltuhrRef
        {
            get {
                return this.schaltuhrRefField;
            }
            set {
				object oldValue = this.schaltuhrRefField;
                this.schaltuhrRefField = value;

                change("SchaltuhrRef", oldValue, value);
            }
        }
        
        private SignalprogrammBerechnung signalprogrammBerechnungField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalprogrammBerechnung SignalprogrammBerechnung
        {
            get {
                return this.signalprogrammBerechnungField;
            }
            set {
				object oldValue = this.signalprogrammBerechnungField;
                this.signalprogrammBerechnungField = value;

                change("SignalprogrammBerechnung", oldValue, value);
            }
        }
        
        /// <summary>
        /// Items are written as elements named Parameter. FastCopy clones each SimParameterKnoten
        /// with the pRef argument.
        /// </summary>
        private GerConfigObjectList<SimParameterKnoten> simParameterListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public GerConfigObjectList<SimParameterKnoten> SimParameterList
        {
            get {
				if (this.simParameterListField == null)
				{
					this.simParameterListField = new GerConfigObjectList<SimParameterKnoten>();
					change("SimParameterList", null, this.simParameterListField);
				}
                return this.simParameterListField;
            }
            set {
				object oldValue = this.simParameterListField;
				this.simParameterListField = value; 

                change("SimParameterList", oldValue, value);
            }
        }
        
        /// <summary>
        /// The same default is used in OnDeserializing and setDefaultAttributeValues, so a fresh, a
        /// deserialized and a defaulted instance all start with the same member here.
        /// </summary>
        private SisiLaenderkennung sisiLaenderkennungField = SisiLaenderkennung.DEUTSCHLAND_49;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SisiLaenderkennung SisiLaenderkennung
        {
            get {
                return this.sisiLaenderkennungField;
            }
            set {
				object oldValue = this.sisiLaenderkennungField;
                this.sisiLaenderkennungField = value;

                change("SisiLaenderkennung", oldValue, value);
            }
        }
        
        private string sisiNameField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SisiName
        {
            get {
                return this.sisiNameField;
            }
            set {
				object oldValue = this.sisiNameField;
                this.sisiNameField = value;

                change("SisiName", oldValue, value);
            }
        }
        
        private SisiVersorgungsart sisiVersorgungsartField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SisiVersorgungsart SisiVersorgungsart
        {
            get {
                return this.sisiVersorgungsartField;
            }
            set {
				object oldValue = this.sisiVersorgungsartField;
                this.sisiVersorgungsartField = value;

                change("SisiVersorgungsart", oldValue, value);
            }
        }
        
        private SitControlData telririoControlDataField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SitControlData TelririoControlData
        {
            get {
                return this.telririoControlDataField;
            }
            set {
				object oldValue = this.telririoControlDataField;
                this.telririoControlDataField = value;

                change("TelririoControlData", oldValue, value);
            }
        }
        
        private bool sommerzeitField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Sommerzeit
        {
            get {
                return this.sommerzeitField;
            }
            set {
				object oldValue = this.sommerzeitField;
                this.sommerzeitField = value;

                change("Sommerzeit", oldValue, value);
            }
        }
        
        /// <summary>
        /// SpracheList is also driven by the compatibility properties SprachKennung1 and
        /// SprachKennung2, which read and write positions 0 and 1. Removing position 0 there shifts
        /// every later entry down by one.
        /// </summary>
        private GerCoreList<Sprache> spracheListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic]
        public GerCoreList<Sprache> SpracheList
        {
            get {
				if (this.spracheListField == null)
				{
					this.spracheListField = new GerCoreList<Sprache>();
					change("SpracheList", null, this.spracheListField);
				}
                return this.spracheListField;
            }
            set {
				object oldValue = this.spracheListField;
				this.spracheListField = value; 

                change("SpracheList", oldValue, value);
            }
        }
        
        private string stadtField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Stadt
        {
            get {
                return this.stadtField;
            }
            set {
				object oldValue = this.stadtField;
                this.stadtField = value;

                change("Stadt", oldValue, value);
            }
        }
        
        private SteuergeraeteFamilie steuergeraeteFamilieField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SteuergeraeteFamilie SteuergeraeteFamilie
        {
            get {
                return this.steuergeraeteFamilieField;
            }
            set {
				object oldValue = this.steuergeraeteFamilieField;
                this.steuergeraeteFamilieField = value;

                change("SteuergeraeteFamilie", oldValue, value);
            }
        }
        
        private SteuergeraeteTyp steuergeraetetypField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SteuergeraeteTyp Steuergeraetetyp
        {
            get 
            {
                return this.OnGetSteuergeraetetyp(steuergeraetetypField);
            }
            set 
            {
                object oldValue = this.steuergeraetetypField;
                // OnSetSteuergeraetetyp copies the enum's int value into controllerTypeField
                // unless the value is UNKNOWN_9999, so ControllerType follows every known type
                // assigned here. change reports the value as passed in.
                this.steuergeraetetypField = OnSetSteuergeraetetyp(value);

                change("Steuergeraetetyp", oldValue, value);
            }
        }
        /// <summary>
        /// Int twin of steuergeraetetypField, starting at 9999. It may hold an int with no
        /// SteuergeraeteTyp member, in which case the enum field reads UNKNOWN_9999.
        /// </summary>
        private int controllerTypeField = 9999;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerType
        {
            get
            {
                return OnGetControllerType(controllerTypeField);
            }
            set
            {
                object oldValue = this.controllerTypeField;
                // OnSetControllerType stores the int. For an int that is no SteuergeraeteTyp
                // member, it resets steuergeraetetypField to UNKNOWN_9999 without calling change
                // for Steuergeraetetyp.
                this.controllerTypeField = OnSetControllerType(value);

                change("ControllerType", oldValue, value);
            }
        }
        
        private string steuergeraetetypNameField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SteuergeraetetypName
        {
            get {
                return this.steuergeraetetypNameField;
            }
            set {
				object oldValue = this.steuergeraetetypNameField;
                this.steuergeraetetypNameField = value;

                change("SteuergeraetetypName", oldValue, value);
            }
        }
        
        private Steuerprinzip steuerprinzipField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Steuerprinzip Steuerprinzip
        {
            get {
                return this.steuerprinzipField;
            }
            set {
				object oldValue = this.steuerprinzipField;
                this.steuerprinzipField = value;

                change("Steuerprinzip", oldValue, value);
            }
        }
        
        /// <summary>
        /// Marked MergeAtomic like SpracheList and StgKomponenteElementRefList. FastCopy appends
        /// clones of each StgChecksumme to the target list.
        /// </summary>
        private GerCoreList<StgChecksumme> stgChecksummeListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic]
        public GerCoreList<StgChecksumme> StgChecksummeList
        {
            get {
				if (this.stgChecksummeListField == null)
				{
					this.stgChecksummeListField = new GerCoreList<StgChecksumme>();
					change("StgChecksummeList", null, this.stgChecksummeListField);
				}
                return this.stgChecksummeListField;
            }
            set {
				object oldValue = this.stgChecksummeListField;
				this.stgChecksummeListField = value; 

                change("StgChecksummeList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Besides FastCopy, two methods use this list. GetStgKompRef searches it by the objID of
        /// each entry's StgKomponenteRef, and GetStgKomponenteElementRefListWithCodeComponent
        /// returns a copy of it, possibly with one extra entry.
        /// </summary>
        private GerBasicList<StgKomponenteElementRef> stgKomponenteElementRefListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic]
        public GerBasicList<StgKomponenteElementRef> StgKomponenteElementRefList
        {
            get {
				if (this.stgKomponenteElementRefListField == null)
				{
					this.stgKomponenteElementRefListField = new GerBasicList<StgKomponenteElementRef>();
					change("StgKomponenteElementRefList", null, this.stgKomponenteElementRefListField);
				}
                return this.stgKomponenteElementRefListField;
            }
            set {
				object oldValue = this.stgKomponenteElementRefListField;
				this.stgKomponenteElementRefListField = value; 

                change("StgKomponenteElementRefList", oldValue, value);
            }
        }
        
        private GerBasicList<StrombelastungArmMapping> strombelastungArmMappingListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<StrombelastungArmMapping> StrombelastungArmMappingList
        {
            get {
				if (this.strombelastungArmMappingListField == null)
				{
					this.strombelastungArmMappingListField = new GerBasicList<StrombelastungArmMapping>();
					change("StrombelastungArmMappingList", null, this.strombelastungArmMappingListField);
				}
                return this.strombelastungArmMappingListField;
            }
            set {
				object oldValue = this.strombelastungArmMappingListField;
				this.strombelastungArmMappingListField = value; 

                change("StrombelastungArmMappingList", oldValue, value);
            }
        }
        
        private GerConfigObjectList<Strombelastung> strombelastungListField;
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Strombelastung> StrombelastungList
        {
            get {
				if (this.strombelastungListField == null)
				{
					this.strombelastungListField = new GerConfigObjectList<Strombelastung>();
					change("StrombelastungList", null, this.strombelastungListField);
				}
                return this.strombelastungListField;
            }
            set {
				object oldValue = this.strombelastungListField;
				this.strombelastungListField = value; 

                change("StrombelastungList", oldValue, value);
            }
        }
        
        /// <summary>
        /// setDefaultAttributeValues sets this to true. A fresh instance without that call holds
        /// false.
        /// </summary>
        private bool synchronizeToControllerField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SynchronizeToController
        {
            get {
                return this.synchronizeToControllerField;
            }
            set {
				object oldValue = this.synchronizeToControllerField;
                this.synchronizeToControllerField = value;

                change("SynchronizeToController", oldValue, value);
            }
        }
        
        /// <summary>
        /// Starts at DEFAULT_SYSTEMTAKT (1000 ms).
        /// </summary>
        private int systemtakt_msField = DEFAULT_SYSTEMTAKT;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Systemtakt_ms
        {
            get {
                return this.systemtakt_msField;
            }
            // The setter has no range check: any int, including 0 or negatives, is stored and
            // reported.
            set {
				object oldValue = this.systemtakt_msField;
                this.systemtakt_msField = value;

                change("Systemtakt_ms", oldValue, value);
            }
        }
        
        private Taktbildung taktbildungField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Taktbildung Taktbildung
        {
            get {
                return this.taktbildungField;
            }
            set {
				object oldValue = this.taktbildungField;
                this.taktbildungField = value;

                change("Taktbildung", oldValue, value);
            }
        }
        
        private string technicalIdentifierField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TechnicalIdentifier
        {
            get {
                return this.technicalIdentifierField;
            }
            set {
				object oldValue = this.technicalIdentifierField;
                this.technicalIdentifierField = value;

                change("TechnicalIdentifier", oldValue, value);
            }
        }
        
        private bool textSchnittstelleField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TextSchnittstelle
        {
            get {
                return this.textSchnittstelleField;
            }
            set {
				object oldValue = this.textSchnittstelleField;
                this.textSchnittstelleField = value;

                change("TextSchnittstelle", oldValue, value);
            }
        }
        
        private Uebertragungstyp uebertragungsTypField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Uebertragungstyp UebertragungsTyp
        {
            get {
                return this.OnGetUebertragungsTyp(uebertragungsTypField);
            }
            set {
				object oldValue = this.uebertragungsTypField;
                // OnSetUebertragungsTyp writes the int value into communicationTypeField unless
                // the value is UNKNOWN_9999, which keeps CommunicationType in step with each known
                // Uebertragungstyp.
                this.uebertragungsTypField = OnSetUebertragungsTyp(value);

                change("UebertragungsTyp", oldValue, value);
            }
        }
        /// <summary>
        /// Int twin of uebertragungsTypField, starting at 9999. OnSetCommunicationType resets the
        /// enum field to UNKNOWN_9999 when the int is not a Uebertragungstyp member.
        /// </summary>
        private int communicationTypeField = 9999;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CommunicationType
        {
            get
            {
                return OnGetCommunicationType(communicationTypeField);
            }
            set
            {
                object oldValue = this.communicationTypeField;
                this.communicationTypeField = OnSetCommunicationType(value);

                change("CommunicationType", oldValue, value);
            }
        }
        
        /// <summary>
        /// The VALogik convenience property resolves this reference. GetVaLogik, by contrast, looks
        /// up logic objects through a meta component and does not use this field.
        /// </summary>
        private GerConfigElementReference vALogikRefField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "VALogik")]
        public GerConfigElementReference VALogikRef
        {
            get {
                return this.vALogikRefField;
            }
            set {
				object oldValue = this.vALogikRefField;
                this.vALogikRefField = value;

                change("VALogikRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// initialize creates this object and points its pRef at this KnotenVersion before calling
        /// the object's own initialize. FastCopy clones it with the pRef argument.
        /// </summary>
        private VorbelegungenKnotenVersion vorbelegungsdatenField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VorbelegungenKnotenVersion Vorbelegungsdaten
        {
            get {
                return this.vorbelegungsdatenField;
            }
            set {
				object oldValue = this.vorbelegungsdatenField;
                this.vorbelegungsdatenField = value;

                change("Vorbelegungsdaten", oldValue, value);
            }
        }
        
        /// <summary>
        /// Unlike KalenderRef, this reference carries no ReferenceTargetType and has no convenience
        /// property. FastCopy copies it with the parameterless FastCopy.
        /// </summary>
        private GerConfigElementReference vorbelegungKalenderField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigElementReference VorbelegungKalender
        {
            get {
                return this.vorbelegungKalenderField;
            }
            set {
				object oldValue = this.vorbelegungKalenderField;
                this.vorbelegungKalenderField = value;

                change("VorbelegungKalender", oldValue, value);
            }
        }
        
        private VorbelegungenSchaltuhr vorbelegungSchaltuhrField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VorbelegungenSchaltuhr VorbelegungSchaltuhr
        {
            get {
                return this.vorbelegungSchaltuhrField;
            }
            set {
				object oldValue = this.vorbelegungSchaltuhrField;
                this.vorbelegungSchaltuhrField = value;

                change("VorbelegungSchaltuhr", oldValue, value);
            }
        }
        
        private VorbelegungenSisi vorbelegungSisiField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VorbelegungenSisi VorbelegungSisi
        {
            get {
                return this.vorbelegungSisiField;
            }
            set {
				object oldValue = this.vorbelegungSisiField;
                this.vorbelegungSisiField = value;

                change("VorbelegungSisi", oldValue, value);
            }
        }
        
        private int vsrNrField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VsrNr
        {
            get {
                return this.vsrNrField;
            }
            set {
				object oldValue = this.vsrNrField;
                this.vsrNrField = value;

                change("VsrNr", oldValue, value);
            }
        }
        
        private string wartungDetektorField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WartungDetektor
        {
            get {
                return this.wartungDetektorField;
            }
            set {
				object oldValue = this.wartungDetektorField;
                this.wartungDetektorField = value;

                change("WartungDetektor", oldValue, value);
            }
        }
        
        private string wartungGeraetField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WartungGeraet
        {
            get {
                return this.wartungGeraetField;
            }
            set {
				object oldValue = this.wartungGeraetField;
                this.wartungGeraetField = value;

                change("WartungGeraet", oldValue, value);
            }
        }
        
        private string wartungLampeField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WartungLampe
        {
            get {
                return this.wartungLampeField;
            }
            set {
				object oldValue = this.wartungLampeField;
                this.wartungLampeField = value;

                change("WartungLampe", oldValue, value);
            }
        }
        
        /// <summary>
        /// The initializer, OnDeserializing and setDefaultAttributeValues all use
        /// VSR_UNBEKANNT_255.
        /// </summary>
        private Zentralentyp zentralentypField = Zentralentyp.VSR_UNBEKANNT_255;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Zentralentyp Zentralentyp
        {
            get {
                return this.zentralentypField;
            }
            set {
				object oldValue = this.zentralentypField;
                this.zentralentypField = value;

                change("Zentralentyp", oldValue, value);
            }
        }
        
        /// <summary>
        /// Starts at 0. No method here validates or converts it, and setDefaultAttributeValues
        /// leaves it alone.
        /// </summary>
        private int activationDelay_100msField = 0;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ActivationDelay_100ms
        {
            get {
                return this.activationDelay_100msField;
            }
            set {
				object oldValue = this.activationDelay_100msField;
                this.activationDelay_100msField = value;

                change("ActivationDelay_100ms", oldValue, value);
            }
        }

        /// <summary>
        /// The default Ocit_2 is set both here and in OnDeserializing, and
        /// setDefaultAttributeValues does not reset it.
        /// </summary>
        private TimeVisualisationType visualisationOfTimeValuesField = TimeVisualisationType.Ocit_2;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TimeVisualisationType VisualisationOfTimeValues
        {
            get {
                return this.visualisationOfTimeValuesField;
            }
            set {
				object oldValue = this.visualisationOfTimeValuesField;
                this.visualisationOfTimeValuesField = value;

                change("VisualisationOfTimeValues", oldValue, value);
            }
        }

        private string templateNameField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TemplateName
        {
            get {
                return this.templateNameField;
            }
            set {
				object oldValue = this.templateNameField;
                this.templateNameField = value;

                change("TemplateName", oldValue, value);
            }
        }

        private bool linksverkehrField = false;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Linksverkehr
        {
            get {
                return this.linksverkehrField;
            }
            set {
				object oldValue = this.linksverkehrField;
                this.linksverkehrField = value;

                change("Linksverkehr", oldValue, value);
            }
        }
        
        /// <summary>
        /// There is no initializer, so a fresh instance holds the enum's zero value, while
        /// OnDeserializing sets SSM_GSP_0 explicitly.
        /// </summary>
        private SpSwitchMethod spSwitchMethodField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpSwitchMethod SpSwitchMethod
        {
            get {
                return this.spSwitchMethodField;
            }
            set {
				object oldValue = this.spSwitchMethodField;
                this.spSwitchMethodField = value;

                change("SpSwitchMethod", oldValue, value);
            }
        }
        
        /// <summary>
        /// SM_GSP_RILSA_4 is set here and again in OnDeserializing. setDefaultAttributeValues keeps
        /// whatever value is present.
        /// </summary>
        private SyncMethod syncroMethodField = SyncMethod.SM_GSP_RILSA_4;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SyncMethod SyncroMethod
        {
            get {
                return this.syncroMethodField;
            }
            set {
				object oldValue = this.syncroMethodField;
                this.syncroMethodField = value;

                change("SyncroMethod", oldValue, value);
            }
        }
        
        /// <summary>
        /// A ushort, so values above 65535 cannot be stored. setDefaultAttributeValues sets it to
        /// 1.
        /// </summary>
        private ushort syncCycleAllowedField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort SyncCycleAllowed
        {
            get {
                return this.syncCycleAllowedField;
            }
            set {
				object oldValue = this.syncCycleAllowedField;
                this.syncCycleAllowedField = value;

                change("SyncCycleAllowed", oldValue, value);
            }
        }
        
        /// <summary>
        /// An int with no initializer, so it starts at 0. Nothing here restricts its sign or range.
        /// </summary>
        private int globalRefTimeShift_100msField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GlobalRefTimeShift_100ms
        {
            get {
                return this.globalRefTimeShift_100msField;
            }
            set {
				object oldValue = this.globalRefTimeShift_100msField;
                this.globalRefTimeShift_100msField = value;

                change("GlobalRefTimeShift_100ms", oldValue, value);
            }
        }
        
        private ViolationHandling itViolationField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ViolationHandling ItViolation
        {
            get {
                return this.itViolationField;
            }
            set {
				object oldValue = this.itViolationField;
                this.itViolationField = value;

                change("ItViolation", oldValue, value);
            }
        }
        
        private ViolationHandling minTimeViolationField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ViolationHandling MinTimeViolation
        {
            get {
                return this.minTimeViolationField;
            }
            set {
				object oldValue = this.minTimeViolationField;
                this.minTimeViolationField = value;

                change("MinTimeViolation", oldValue, value);
            }
        }
        
        /// <summary>
        /// Holds an object reference of type GerConfigObjectReference rather than an element
        /// reference. When present, FastCopy clones it with its parameterless FastCopy.
        /// </summary>
        private GerConfigObjectReference defaultSpRefForManualHoldPointsField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectReference DefaultSpRefForManualHoldPoints
        {
            get {
                return this.defaultSpRefForManualHoldPointsField;
            }
            set {
				object oldValue = this.defaultSpRefForManualHoldPointsField;
                this.defaultSpRefForManualHoldPointsField = value;

                change("DefaultSpRefForManualHoldPoints", oldValue, value);
            }
        }
        /// <summary>
        /// SignalGroupOriented and StageOriented are independent bools. Nothing in this class
        /// prevents both from being true at once.
        /// </summary>
        private bool signalGroupOrientedField;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SignalGroupOriented
        {
            get {
                return this.signalGroupOrientedField;
            }
            set {
				object oldValue = this.signalGroupOrientedField;
                this.signalGroupOrientedField = value;

                change("SignalGroupOriented", oldValue, value);
            }
        }
        private bool stageOrientedField = false;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool StageOriented
        {
            get {
                return this.stageOrientedField;
            }
            set {
				object oldValue = this.stageOrientedField;
                this.stageOrientedField = value;

                change("StageOriented", oldValue, value);
            }
        }
        
        /// <summary>
        /// Uses XmlElement rather than XmlArray, so the items are written as repeated
        /// TemplateMetaInfoList elements directly inside the parent, with no wrapper element.
        /// </summary>
        private GerCoreList<TemplateMetaInfo> templateMetaInfoListField;
        [System.Xml.Serialization.XmlElementAttribute("TemplateMetaInfoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<TemplateMetaInfo> TemplateMetaInfoList
        {
            get {
				if (this.templateMetaInfoListField == null)
				{
					this.templateMetaInfoListField = new GerCoreList<TemplateMetaInfo>();
					change("TemplateMetaInfoList", null, this.templateMetaInfoListField);
				}
                return this.templateMetaInfoListField;
            }
            set {
				object oldValue = this.templateMetaInfoListField;
				this.templateMetaInfoListField = value; 

                change("TemplateMetaInfoList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Serialized as an XML attribute. The default null makes both IsWizardComplete and
        /// CanOpenWithSmartCore return false.
        /// </summary>
        private string configurationModeField = null;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfigurationMode
        {
            get {
                return this.configurationModeField;
            }
            set {
				object oldValue = this.configurationModeField;
                this.configurationModeField = value;

                change("ConfigurationMode", oldValue, value);
            }
        }
        
        /// <summary>
        /// XML attribute holding a string. It is separate from the non-serialized Sig property of
        /// type Signature, and FastCopy copies only this string.
        /// </summary>
        private string signatureField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Signature
        {
            get {
                return this.signatureField;
            }
            set {
				object oldValue = this.signatureField;
                this.signatureField = value;

                change("Signature", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies all Values of a KnotenVersion Instance into another KnotenVersion instance.
        /// This method works without Reflection in order to provide a performant and safe way to copy
        /// object instances.
        /// </summary>
        /// <param name="source">Source File to copy from.</param>
        /// <param name="target">Target File to copy into.</param>
        public static void FastCopy(KnotenVersion source, KnotenVersion target, GerConfigElementReference pRef)
        {
            // A non-null pRef argument is replaced by the source's own pRef, so the nested
            // FastCopy calls below receive source.pRef. Only whether the argument is null or not
            // matters; a null argument stays null and is passed on as null.
            if (pRef != null) 
		    {
				pRef = source.pRef;
			}
            // Base members are copied first, through KnotenKomponenteVersion.FastCopy with the
            // same pRef, before the properties declared here.
            KnotenKomponenteVersion.FastCopy(source, target, pRef);
            // Scalars, enums and strings go through the target's setters, so every assignment in
            // this method raises change on the target.
            target.AnzahlSwTeilknoten = source.AnzahlSwTeilknoten;
            target.Auftragskennzeichen = source.Auftragskennzeichen;
            // Reading APOverloadList on the source creates and reports an empty list there if none
            // existed. Each element is cloned with FastCopy(pRef) and appended. The target list is
            // not cleared, so copying into a target that already has entries leaves the old ones
            // in place.
            if(source.APOverloadList != null)
            {
                foreach (APValueComponentOverload aPOverload_1 in source.APOverloadList)
                {
                    target.APOverloadList.Add((APValueComponentOverload)aPOverload_1.FastCopy(pRef));
                }
            }
            target.BearbeitendePrgVersion = source.BearbeitendePrgVersion;
            target.Bediengeraet = source.Bediengeraet;
            target.Bezirk = source.Bezirk;
            // Nested objects are cloned only when present. If the source value is null, the target
            // keeps whatever it already held rather than being set to null.
            if(source.ControllerGeoPoint != null)
            {
                target.ControllerGeoPoint = (PointDouble)source.ControllerGeoPoint.FastCopy(pRef);
            }
            if(source.GeraetestandHashtable != null)
            {
                foreach (GerHashtableEntryOfGeraetestandTypeString geraetestandHashtable_1 in source.GeraetestandHashtable)
                {
                    // Key and Value are read by reflection through the entry's runtime type, so
                    // any entry type that exposes properties named Key and Value is handled the
                    // same way.
                    object currentkeyField = geraetestandHashtable_1.GetType().GetProperty("Key").GetValue(geraetestandHashtable_1,null);
                    object currentvalueField = geraetestandHashtable_1.GetType().GetProperty("Value").GetValue(geraetestandHashtable_1,null);
                    // References are cloned with the parameterless FastCopy and core objects with
                    // FastCopy(pRef). Plain values such as strings or enums are reused as they
                    // are.
                    if(currentkeyField is GerBasicReference)
                    {
                        currentkeyField = ((GerBasicReference)currentkeyField).FastCopy();
                    }
                    if(currentvalueField is GerBasicReference)
                    {
                        currentvalueField = ((GerBasicReference)currentvalueField).FastCopy();
                    }
                    if(currentkeyField is GerCoreObject)
                    {
                        currentkeyField = ((GerCoreObject)currentkeyField).FastCopy(pRef);
                    }
                    if(currentvalueField is GerCoreObject)
                    {
                        currentvalueField = ((GerCoreObject)currentvalueField).FastCopy(pRef);
                    }
                    // An existing key in the target is overwritten with SetValue instead of Add,
                    // so repeated copies into the same target do not create duplicate keys.
                    if (target.GeraetestandHashtable.ContainsKey(currentkeyField))
                    {
                        target.GeraetestandHashtable.SetValue(currentkeyField, currentvalueField);
                    }
                    else
                    {
                        target.GeraetestandHashtable.Add(currentkeyField, currentvalueField);
                    }
                }
            }
            target.Hersteller = source.Hersteller;
            // Reference properties are cloned with the parameterless FastCopy, which takes no
            // parent argument. As with nested objects, a null source reference leaves the target's
            // reference unchanged.
            if(source.KalenderRef != null)
            {
                target.KalenderRef = (GerConfigElementReference)source.KalenderRef.FastCopy();
            }
            if(source.KnotenAnschluss != null)
            {
                target.KnotenAnschluss = (KnotenAnschluss)source.KnotenAnschluss.FastCopy(pRef);
            }
            target.KnotenArt = source.KnotenArt;
            target.KnotenBearbeiter = source.KnotenBearbeiter;
            target.KnotenBearbeitungsdatum = source.KnotenBearbeitungsdatum;
            target.KnotenLage = source.KnotenLage;
            if(source.KnotenGvRef != null)
            {
                target.KnotenGvRef = (GerConfigElementReference)source.KnotenGvRef.FastCopy();
            }
            if(source.KnotenMvaRef != null)
            {
                target.KnotenMvaRef = (GerConfigElementReference)source.KnotenMvaRef.FastCopy();
            }
            if(source.KnotenQaRef != null)
            {
                target.KnotenQaRef = (GerConfigElementReference)source.KnotenQaRef.FastCopy();
            }
            if(source.KnotenSiSiRef != null)
            {
                target.KnotenSiSiRef = (GerConfigElementReference)source.KnotenSiSiRef.FastCopy();
            }
            if(source.KnotenStgRef != null)
            {
                target.KnotenStgRef = (GerConfigElementReference)source.KnotenStgRef.FastCopy();
            }
            if(source.KnotenSysRef != null)
            {
                target.KnotenSysRef = (GerConfigElementReference)source.KnotenSysRef.FastCopy();
            }
            if(source.KnotenVaRef != null)
            {
                target.KnotenVaRef = (GerConfigElementReference)source.KnotenVaRef.FastCopy();
            }
            if(source.KnotenVvRef != null)
            {
                target.KnotenVvRef = (GerConfigElementReference)source.KnotenVvRef.FastCopy();
            }
            target.Kundenname = source.Kundenname;
            target.MasterNr = source.MasterNr;
            target.MexwaIntervall = source.MexwaIntervall;
            if(source.MotionKapazitaetsfaktorPsList != null)
            {
                foreach (MotionKapazitaetsfaktorPs motionKapazitaetsfaktorPsList_1 in source.MotionKapazitaetsfaktorPsList)
                {
                    target.MotionKapazitaetsfaktorPsList.Add((MotionKapazitaetsfaktorPs)motionKapazitaetsfaktorPsList_1.FastCopy(pRef));
                }
            }
            target.MotionKnotenArt = source.MotionKnotenArt;
            target.MotionKnotenTyp = source.MotionKnotenTyp;
            target.MotionWichtigKennung = source.MotionWichtigKennung;
            if(source.MWautGrunddaten != null)
            {
                target.MWautGrunddaten = (MWautGrunddaten)source.MWautGrunddaten.FastCopy(pRef);
            }
            target.NachbarknotenNr = source.NachbarknotenNr;
            if(source.OcitSubknotenVersionRefList != null)
            {
                foreach (GerConfigElementReference ocitSubknotenVersionRefList_1 in source.OcitSubknotenVersionRefList)
                {
                    target.OcitSubknotenVersionRefList.Add((GerConfigElementReference)ocitSubknotenVersionRefList_1.FastCopy());
                }
            }
            target.Passwort = source.Passwort;
            target.RelKnotenNummer = source.RelKnotenNummer;
            // Order matters for the twin pairs. Assigning Richtlinie first may overwrite
            // target.guidelineField through OnSetRichtlinie, and the Guideline assignment on the
            // next line then restores the source's int. Example: a source with Richtlinie
            // UNKNOWN_9999 and Guideline n, where n is no Richtlinie member, gives a target with
            // Richtlinie UNKNOWN_9999 and Guideline n.
            target.Richtlinie = source.Richtlinie;
            target.Guideline = source.Guideline;
            target.Rueckrechenverfahren = source.Rueckrechenverfahren;
            if(source.SchaltuhrRef != null)
            {
                target.SchaltuhrRef = (GerConfigElementReference)source.SchaltuhrRef.FastCopy();
            }
            target.SignalprogrammBerechnung = source.SignalprogrammBerechnung;
            if(source.SimParameterList != null)
            {
                foreach (SimParameterKnoten simParameterList_1 in source.SimParameterList)
                {
                    target.SimParameterList.Add((SimParameterKnoten)simParameterList_1.FastCopy(pRef));
                }
            }
            target.SisiLaenderkennung = source.SisiLaenderkennung;
            target.SisiName = source.SisiName;
            target.SisiVersorgungsart = source.SisiVersorgungsart;
            if(source.TelririoControlData != null)
            {
                target.TelririoControlData = (SitControlData)source.TelririoControlData.FastCopy(pRef);
            }
            target.Sommerzeit = source.Sommerzeit;
            if(source.SpracheList != null)
            {
                foreach (Sprache spracheList_1 in source.SpracheList)
                {
                    target.SpracheList.Add((Sprache)spracheList_1.FastCopy(pRef));
                }
            }
            target.Stadt = source.Stadt;
            target.SteuergeraeteFamilie = source.SteuergeraeteFamilie;
            // Same twin ordering as Richtlinie and Guideline: ControllerType is assigned after
            // Steuergeraetetyp, so the target ends with the source's int even when it is not a
            // SteuergeraeteTyp member.
            target.Steuergeraetetyp = source.Steuergeraetetyp;
            target.ControllerType = source.ControllerType;
            target.SteuergeraetetypName = source.SteuergeraetetypName;
            target.Steuerprinzip = source.Steuerprinzip;
            if(source.StgChecksummeList != null)
            {
                foreach (StgChecksumme stgChecksummeList_1 in source.StgChecksummeList)
                {
                    target.StgChecksummeList.Add((StgChecksumme)stgChecksummeList_1.FastCopy(pRef));
                }
            }
            if(source.StgKomponenteElementRefList != null)
            {
                foreach (StgKomponenteElementRef stgKomponenteElementRefList_1 in source.StgKomponenteElementRefList)
                {
                    target.StgKomponenteElementRefList.Add((StgKomponenteElementRef)stgKomponenteElementRefList_1.FastCopy(pRef));
                }
            }
            if(source.StrombelastungArmMappingList != null)
            {
                foreach (StrombelastungArmMapping strombelastungArmMappingList_1 in source.StrombelastungArmMappingList)
                {
                    target.StrombelastungArmMappingList.Add((StrombelastungArmMapping)strombelastungArmMappingList_1.FastCopy(pRef));
                }
            }
            if(source.StrombelastungList != null)
            {
                foreach (Strombelastung strombelastungList_1 in source.StrombelastungList)
                {
                    target.StrombelastungList.Add((Strombelastung)strombelastungList_1.FastCopy(pRef));
                }
            }
            target.SynchronizeToController = source.SynchronizeToController;
            target.Systemtakt_ms = source.Systemtakt_ms;
            target.Taktbildung = source.Taktbildung;
            target.TechnicalIdentifier = source.TechnicalIdentifier;
            target.TextSchnittstelle = source.TextSchnittstelle;
            // UebertragungsTyp is assigned before CommunicationType, again so the source's int
            // survives the enum setter's write into communicationTypeField.
            target.UebertragungsTyp = source.UebertragungsTyp;
            target.CommunicationType = source.CommunicationType;
            if(source.VALogikRef != null)
            {
                target.VALogikRef = (GerConfigElementReference)source.VALogikRef.FastCopy();
            }
            if(source.Vorbelegungsdaten != null)
            {
                target.Vorbelegungsdaten = (VorbelegungenKnotenVersion)source.Vorbelegungsdaten.FastCopy(pRef);
            }
            if(source.VorbelegungKalender != null)
            {
                target.VorbelegungKalender = (GerConfigElementReference)source.VorbelegungKalender.FastCopy();
            }
            if(source.VorbelegungSchaltuhr != null)
            {
                target.VorbelegungSchaltuhr = (VorbelegungenSchaltuhr)source.VorbelegungSchaltuhr.FastCopy(pRef);
            }
            if(source.VorbelegungSisi != null)
            {
                target.VorbelegungSisi = (VorbelegungenSisi)source.VorbelegungSisi.FastCopy(pRef);
            }
            target.VsrNr = source.VsrNr;
            target.WartungDetektor = source.WartungDetektor;
            target.WartungGeraet = source.WartungGeraet;
            target.WartungLampe = source.WartungLampe;
            target.Zentralentyp = source.Zentralentyp;
            target.ActivationDelay_100ms = source.ActivationDelay_100ms;
            target.VisualisationOfTimeValues = source.VisualisationOfTimeValues;
            target.TemplateName = source.TemplateName;
            target.Linksverkehr = source.Linksverkehr;
            target.SpSwitchMethod = source.SpSwitchMethod;
            target.SyncroMethod = source.SyncroMethod;
            target.SyncCycleAllowed = source.SyncCycleAllowed;
            target.GlobalRefTimeShift_100ms = source.GlobalRefTimeShift_100ms;
            target.ItViolation = source.ItViolation;
            target.MinTimeViolation = source.MinTimeViolation;
            if(source.DefaultSpRefForManualHoldPoints != null)
            {
                target.DefaultSpRefForManualHoldPoints = (GerConfigObjectReference)source.DefaultSpRefForManualHoldPoints.FastCopy();
            }
            target.SignalGroupOriented = source.SignalGroupOriented;
            target.StageOriented = source.StageOriented;
            if(source.TemplateMetaInfoList != null)
            {
                foreach (TemplateMetaInfo templateMetaInfoList_1 in source.TemplateMetaInfoList)
                {
                    target.TemplateMetaInfoList.Add((TemplateMetaInfo)templateMetaInfoList_1.FastCopy(pRef));
                }
            }
            target.ConfigurationMode = source.ConfigurationMode;
            target.Signature = source.Signature;
            // When the caller passed a non-null value, pRef here already equals source.pRef. Only
            // in that case is target.pRef set to a clone of the source's parent reference; with a
            // null argument this step is skipped.
            if((pRef != null) && (source.pRef != null)) 
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();

			}
        }
        
        /// <summary>
        /// Copies all Values of this Instance into a new object of KnotenVersion.
        /// This method works without Reflection in order to provide a performant and safe way to copy
        /// object instances.
        /// </summary>
        /// <returns>Returns a new object with copies of the content of this object.</returns> 
        public override object FastCopy()
        {
            // The new instance is made with the default constructor, so field initializers apply,
            // including the twin ints starting at 9999 and DEFAULT_SYSTEMTAKT, before the copy
            // overwrites them. this.pRef is passed, so a KnotenVersion with a parent gets a cloned
            // parent reference.
            KnotenVersion copy = new KnotenVersion();
            FastCopy(this, copy,pRef);
            return copy;
        }

        /// <summary>
        /// Copies all Values of this Instance into a new object of KnotenVersion.
        /// This method works without Reflection in order to provide a performant and safe way to copy
        /// object instances.
        /// </summary>
        /// <param name="pRef">parents ref newParent</param>
        /// <returns>Returns a new object with copies of the content of this object.</returns> 
        public override object FastCopy(GerConfigElementReference pRef) 
		{
            // The argument only decides whether parent references are copied. Inside the static
            // FastCopy any non-null pRef is replaced by this.pRef, so the copy's pRef is a clone
            // of this object's pRef, not of the argument.
            KnotenVersion copy = new KnotenVersion();
            FastCopy(this, copy, pRef);
            return copy;
		}

		#region Konvertierung bei Deserialisierung

        /// <summary>
        /// Initialisiert den Default im Falle eines Laden von Fassung 6.14 
        /// </summary>
        /// <param name="c"></param>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            // Runtime serialization creates the object without running its constructor, so field
            // initializers do not apply. This callback runs before member data is read and
            // restores the defaults, which remain for any member missing from the stream. The
            // values go through the setters, so each emits change, and the int twins pass through
            // their OnSet helpers. XmlSerializer does not invoke OnDeserializing.
            Guideline = 9999;
            Rueckrechenverfahren = Rueckrechenverfahren.RRV_1_1_2;
            SisiLaenderkennung = SisiLaenderkennung.DEUTSCHLAND_49;
            ControllerType = 9999;
            Systemtakt_ms = DEFAULT_SYSTEMTAKT;
            CommunicationType = 9999;
            Zentralentyp = Zentralentyp.VSR_UNBEKANNT_255;
            VisualisationOfTimeValues = TimeVisualisationType.Ocit_2;
            // SpSwitchMethod gets SSM_GSP_0 here, although its field has no initializer.
            SpSwitchMethod = SpSwitchMethod.SSM_GSP_0;
            SyncroMethod = SyncMethod.SM_GSP_RILSA_4;
        }
        #endregion
        #region Convenience Properties

        /// <summary>
        /// Gets or sets the manufacturer; the short form "siemens" is normalized to the full company name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string HerstellerName 
		{ 
			get 
			{ 
				return Hersteller; 
			} 
			set 
			{
				// The comparison lowers the value using the current culture's rules. Null and
				// every other value are stored as given through Hersteller, so change is reported
				// under the name Hersteller.
				if (value != null && value.ToLower().Equals("siemens"))
				{
					Hersteller = "Siemens AG";
				}
				else
				{
					Hersteller = value;
				}
			} 
		}
        /// <summary>
        /// Returns the existing KalenderRef or sets one
        /// </summary>
        /// <value>null or KalenderRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public Kalender Kalender 
		{ 
			get 
			{
				// Returns null when no reference is stored. Otherwise HardReference is cast to
				// Kalender, which throws InvalidCastException if the resolved object has another
				// type.
				if(KalenderRef != null)
				{
					return (Kalender) KalenderRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				// A null value is ignored, so this property cannot clear the reference; assign
				// null to KalenderRef for that. A non-null value replaces KalenderRef with a new
				// reference created by the Kalender itself.
				if (value != null)
				{
					KalenderRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenGvRef or sets one
        /// </summary>
        /// <value>null or KnotenGvRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenGv KnotenGv 
		{ 
			get 
			{
				if(KnotenGvRef != null)
				{
					// Each read resolves HardReference again. LastChangeOfKnotenElements reads
					// this property more than once per call.
					return (KnotenGv) KnotenGvRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				// As with the other convenience setters, null leaves KnotenGvRef unchanged.
				if (value != null)
				{
					KnotenGvRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenMvaRef or sets one
        /// </summary>
        /// <value>null or KnotenMvaRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenMva KnotenMva 
		{ 
			get 
			{
				if(KnotenMvaRef != null)
				{
					// The resolved KnotenMva is not part of LastChangeOfKnotenElements.
					return (KnotenMva) KnotenMvaRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenMvaRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenQaRef or sets one
        /// </summary>
        /// <value>null or KnotenQaRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenQa KnotenQa 
		{ 
			get 
			{
				if(KnotenQaRef != null)
				{
					// No other member of this class reads KnotenQa.
					return (KnotenQa) KnotenQaRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenQaRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenSiSiRef or sets one
        /// </summary>
        /// <value>null or KnotenSiSiRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenSiSi KnotenSiSi 
		{ 
			get 
			{
				if(KnotenSiSiRef != null)
				{
					// Read in LastChangeOfKnotenElements, which skips it when a missing reference
					// yields null.
					return (KnotenSiSi) KnotenSiSiRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenSiSiRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenStgRef or sets one
        /// </summary>
        /// <value>null or KnotenStgRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenStg KnotenStg 
		{ 
			get 
			{
				if(KnotenStgRef != null)
				{
					// Several methods dereference this property directly and so need KnotenStgRef
					// to be set: existsSlKomponente, ExistsMXKomponente, existsVspKomponent,
					// GetComponentVersion, GetMaxInstanceNumber and the parameterless
					// GetStandardCodeAttachmentIndexEntry. GetComponentsByType and
					// GetComponentByTypeAndStvType check for null first, and HasComponentOfStvType
					// uses ResolveKnotenStg instead.
					return (KnotenStg) KnotenStgRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenStgRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenSysRef or sets one
        /// </summary>
        /// <value>null or KnotenSysRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenSys KnotenSys 
		{ 
			get 
			{
				if(KnotenSysRef != null)
				{
					return (KnotenSys) KnotenSysRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenSysRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenVaRef or sets one
        /// </summary>
        /// <value>null or KnotenVaRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenVa KnotenVa 
		{ 
			get 
			{
				if(KnotenVaRef != null)
				{
					// Read by ConnectGrundphasenFolgenAndSlPhasenParameter, FindSdmZzMatrix and
					// the AddMissing methods. Only FindSdmZzMatrix checks it for null.
					return (KnotenVa) KnotenVaRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenVaRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing KnotenVvRef or sets one
        /// </summary>
        /// <value>null or KnotenVvRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public KnotenVv KnotenVv 
		{ 
			get 
			{
				if(KnotenVvRef != null)
				{
					// KnotenVv holds the PhasenwechselMatrix and SignalprogrammList used by the
					// connect and AddMissing methods and by AdaptDataToNewConfiguration.
					return (KnotenVv) KnotenVvRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					KnotenVvRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing SchaltuhrRef or sets one
        /// </summary>
        /// <value>null or SchaltuhrRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public Schaltuhr Schaltuhr 
		{ 
			get 
			{
				if(SchaltuhrRef != null)
				{
					return (Schaltuhr) SchaltuhrRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					SchaltuhrRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        
		/// <summary>
        /// Returns the existing VALogikRef or sets one
        /// </summary>
        /// <value>null or VALogikRef</value>
        [System.Xml.Serialization.XmlIgnore]
        public VALogik VALogik 
		{ 
			get 
			{
				if(VALogikRef != null)
				{
					return (VALogik) VALogikRef.HardReference;
				}
				else
				{
					return null;
				}
			} 
			set 
			{
				if (value != null)
				{
					VALogikRef = value.CreateGerConfigElementReference();
				}
			} 
		}
        #region nur Kompatibilitätsunterstützung
        /// <summary>
        /// Ermittelt aus der SpracheList eine feste Sprache mit der Aufnahmeposition 0 nur für die
        /// Kompatibilität hier geblieben.
        /// </summary>
        /// <returns>Sprachkennung der SpracheList mit der Position 0 oder unbekannt</returns>
        [System.Xml.Serialization.XmlIgnore]
        public Sprachkennung SprachKennung1
        {
            get
            {
                // Reading SpracheList creates it empty if needed, so this getter can report a
                // change. With no entries it returns UNKNOWN_9999.
                if (SpracheList.Count > 0)
                {
                    return SpracheList[0].Kennung;
                }
                return Sprachkennung.UNKNOWN_9999;
            }
            set
            {
                // Assigning UNKNOWN_9999 removes the entry at position 0 and shifts the former
                // position 1 down. Example: for the list [A, B], setting SprachKennung1 to
                // UNKNOWN_9999 gives [B], so SprachKennung1 reads B and SprachKennung2 reads
                // UNKNOWN_9999.
                if (value.Equals(Sprachkennung.UNKNOWN_9999))
                {
                    if (SpracheList.Count > 0)
                    {
                        SpracheList.RemoveAt(0);
                    }
                }
                else
                {
                    // A known value overwrites the first entry's Kennung in place. Only an empty
                    // list gets a new, initialized Sprache appended.
                    if (SpracheList.Count > 0)
                    {
                        SpracheList[0].Kennung = value;
                    }
                    else
                    {
                        Sprache sprache = new Sprache();
                        sprache.initialize();
                        sprache.Kennung = value;
                        SpracheList.Add(sprache);
                    }
                }
            }
        }

        /// <summary>
        /// Ermittelt aus der SpracheList eine feste Sprache mit der Aufnahmeposition 1 nur für die
        /// Kompatibilität hier geblieben.
        /// </summary>
        /// <returns>Sprachkennung der SpracheList mit der Position 1 oder unbekannt</returns>
        [System.Xml.Serialization.XmlIgnore]
        public Sprachkennung SprachKennung2
        {
            get
            {
                if (SpracheList.Count > 1)
                {
                    return SpracheList[1].Kennung;
                }
                return Sprachkennung.UNKNOWN_9999;
            }
            set
            {
                // Removal happens only when a second entry exists. With one entry or none the call
                // changes nothing.
                if (value.Equals(Sprachkennung.UNKNOWN_9999))
                {
                    if (SpracheList.Count > 1)
                    {
                        SpracheList.RemoveAt(1);
                    }
                }
                else
                {
                    if (SpracheList.Count > 1)
                    {
                        SpracheList[1].Kennung = value;
                    }
                    else
                    {
                        // With an empty list, a placeholder Sprache with Kennung UNKNOWN_9999 is
                        // added first, without calling initialize, so the new language lands at
                        // position 1. Example: for [] and SprachKennung2 = B the list becomes
                        // [placeholder, B], after which SprachKennung1 reads UNKNOWN_9999.
                        if (SpracheList.Count == 0)
                        {
                            Sprache sprache0 = new Sprache();
                            sprache0.Kennung = Sprachkennung.UNKNOWN_9999;
                            SpracheList.Add(sprache0);
                        }
                        Sprache sprache = new Sprache();
                        sprache.initialize();
                        sprache.Kennung = value;
                        SpracheList.Add(sprache);
                    }
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Boolean Unsignalisiert
        {
            get
            {
                // Every KnotenArt other than Signalisierter_Knoten_0 counts here, so the getter
                // returns true for any other member.
                if (this.KnotenArt == KnotenArt.Signalisierter_Knoten_0)
                {
                    return false;
                }
                return true;
            }
            set
            {
                // Setting true always picks Unsignalisiert_Kreuzung_2, so a different previous
                // kind is replaced. Setting true on an instance that already reads true can still
                // change KnotenArt.
                if (value == true)
                {
                    this.KnotenArt = KnotenArt.Unsignalisiert_Kreuzung_2;
                }
                else
                {
                    this.KnotenArt = KnotenArt.Signalisierter_Knoten_0;
                }
            }
        }
		#endregion
        #endregion

		#region VersionStrings
        /// <summary>
        /// Version des Kontexts: K6.14; K6.13; K5
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string VersionName 
		{ 
			get 
			{ 
				// Prefixes "Kn" to the base name. Example: a base VersionName of X yields KnX.
				return "Kn" + base.VersionName; 
				
			}
		}
        /// <summary>
        /// Verssion des Kontexts: K
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string VersionShortName 
		{
			get 
			{ 
				// VersionShortName adds only "K", while VersionStamp below returns the base short
				// name without a prefix. With a base short name X these give KX and X.
				return "K" + base.VersionShortName; 
				
			}
		}
        /// <summary>
        /// KnotenVersion
        /// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string VersionStamp 
		{
			get 
			{
				return base.VersionShortName; 
			}
		}
		/// <summary>
        /// Gibt die Stg-Version zurück
        /// </summary>
        /// <returns>Stg-Version</returns>
		[System.Xml.Serialization.XmlIgnore]
		public string VersionInStg
		{
			get
			{
                // All four conditions must hold. Example: Planungsversion 3, VersionNr 2 and
                // BuildNr 15 give "3.2.15". A missing stamp, or a VersionNr or BuildNr of 0 or
                // less, yields "----".
                if (VersionStampPlanung != null 
                    && VersionStampKnotenStg != null 
                    && VersionStampKnotenStg.VersionNr > 0
                    && VersionStampKnotenStg.BuildNr > 0)
                {
                    return VersionStampPlanung.Planungsversion + "." + VersionStampKnotenStg.VersionNr + "." + VersionStampKnotenStg.BuildNr;
			    }
                else
                {
                    return "----";
                }
            }
        }
    
		/// <summary>
        /// Gibt die Planungsversion zurück
        /// </summary>
        /// <returns>Version der Planversorgung</returns>
		[System.Xml.Serialization.XmlIgnore]
		public int StgPlanungsVersion
		{
			get
			{
				// Reading never creates the stamp and returns 0 when the stamp is missing, so a
				// caller cannot tell that apart from a stored Planungsversion of 0.
				if(VersionStampPlanung != null)
				{
					return VersionStampPlanung.Planungsversion;
				}
				else
				{
					return 0;
				}
			}
			set
			{
				// Writing creates the VersionStampPlanung on demand before storing the value.
				if(VersionStampPlanung == null)
				{
					VersionStampPlanung = new VersionStampPlanung();
				}
				VersionStampPlanung.Planungsversion = value;
				
			}
		}
        /// <summary>
        /// Gibt die StG- respektive Knotengeneration zurück 
        /// </summary>
        /// <returns>StG-Generation</returns>
		[System.Xml.Serialization.XmlIgnore]
		public int StgKnotenVersion 
		{
			get
			{
				// Knotenversion
				if(VersionStampKnotenStg != null)
				{
					return VersionStampKnotenStg.VersionNr;
				}
				else
				{
					return 0;
				}
			} 
			// StgKnotenVersion and StgBuildVersion share VersionStampKnotenStg. Whichever setter
			// runs first creates the stamp, leaving the other number at the new stamp's default.
			set
			{
				// Knotenversion
				if(VersionStampKnotenStg == null)
				{
					VersionStampKnotenStg = new VersionStampKnotenStg();
				}
				VersionStampKnotenStg.VersionNr = value;
			}
		}
        /// <summary>
        /// Gibt die StG-Build-Date der StG-Bundeles des Knotens zurück 
        /// </summary>
        /// <returns>StG-Build</returns>
		[System.Xml.Serialization.XmlIgnore]
		public int StgBuildVersion
		{
			get
			{
				if(VersionStampKnotenStg != null)
				{
					return VersionStampKnotenStg.BuildNr;
				}
				else
				{
					return 0;
				}
			}
			set
			{
				if(VersionStampKnotenStg == null)
				{
					VersionStampKnotenStg = new VersionStampKnotenStg();
				}
				VersionStampKnotenStg.BuildNr = value;
			}
		}
        /// <summary>
        /// Ermittelt aus dem Knoten und seinen Aggregatsklassen das jüngste Änderungsdatum.
        /// Verglichen werden Knoten, KnotenGv, KnotenVa, KnotenVv, KnotenSyS und KnotenSiSi.
        /// </summary>
        /// <returns>das jüngste Änderungsdatum des Knoten und seiner Knoten...</returns>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime LastChangeOfKnotenElements
        {
            get
            {
                // Starts from this object's own ChangeDate and keeps the latest date. Example:
                // with own date D1 and later dates D2 on KnotenSys and D3 on KnotenVa, where D3 is
                // after D2, the result is D3. Each aggregate is resolved through its convenience
                // property, and resolved again when its date is later.
                DateTime date = ChangeDate;
                if (KnotenGv != null && DateTime.Compare(date, KnotenGv.ChangeDate) < 0)
                {
                    date = KnotenGv.ChangeDate;
                }
                if (KnotenVa != null && DateTime.Compare(date, KnotenVa.ChangeDate) < 0)
                {
                    date = KnotenVa.ChangeDate;
                }
                if (KnotenVv != null && DateTime.Compare(date, KnotenVv.ChangeDate) < 0)
                {
                    date = KnotenVv.ChangeDate;
                }
                if (KnotenSiSi != null && DateTime.Compare(date, KnotenSiSi.ChangeDate) < 0)
                {
                    date = KnotenSiSi.ChangeDate;
                }
                if (KnotenSys != null && DateTime.Compare(date, KnotenSys.ChangeDate) < 0)
                {
                    date = KnotenSys.ChangeDate;
                }
                return date;
            }
        }
        #endregion

		#region MS219 (MS, C800)
         /// Returns true if controller is a MS219 or C800
        [System.Xml.Serialization.XmlIgnore]
        public bool IsMsOrC800
        {
            get
            {
                // True for exactly the two SteuergeraeteFamilie members tested here.
                return (this.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C800_0 || this.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_MGeraet_1);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public bool IsSxConfigured
        {
            // Depends on one family only. GetMaxInstanceNumber uses it to return uint.MaxValue
            // early for every object name other than "PhaseVA".
            get { return this.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C10_9; }
        }

        /// <summary>
        /// NonSerialized keeps _sig out of runtime serialization, and XmlIgnore on Sig keeps it out
        /// of XML. It is therefore never persisted with this object, and FastCopy does not copy it.
        /// </summary>
        [System.NonSerialized]
        private Signature _sig;

        [System.Xml.Serialization.XmlIgnore]
        public Signature Sig
        {
            get { return _sig; }
            set { _sig = value; }
        }

        /// <summary>
        /// Key under which WriteToFreeParam stores the HBS defaults object in FreeParam and
        /// ReadFromFreeParam reads it back.
        /// </summary>
        private const String HBS2015_KEY = "HBS2015";

        [System.Xml.Serialization.XmlIgnore]
        public DefaultsHbs2015Intersection Hbs2015Defaults
        {
            get {
                // Lazy load: the object is read from FreeParam first. Only if nothing is stored
                // there is a new object built with this ConfigID and written back, so the first
                // access can modify FreeParam.
                if (_hbs2015Defaults == null)
                {
                    _hbs2015Defaults = ReadFromFreeParam<DefaultsHbs2015Intersection>(HBS2015_KEY);

                    if (_hbs2015Defaults == null) 
                    {
                        _hbs2015Defaults = new DefaultsHbs2015Intersection(ConfigID);
                        WriteToFreeParam<DefaultsHbs2015Intersection>(HBS2015_KEY, _hbs2015Defaults);
                    }
                    // The handler is attached once, inside the null branch. On each property
                    // change of the cached object it writes the whole object back to FreeParam,
                    // which keeps FreeParam as the persisted copy.
                    _hbs2015Defaults.PropertyChanged += (s, e) =>
                    {
                        WriteToFreeParam<DefaultsHbs2015Intersection>(HBS2015_KEY, _hbs2015Defaults);
                    };
                }
                return _hbs2015Defaults;
            }
        }

        /// <summary>
        /// NonSerialized, so after deserialization the cache is empty and the next Hbs2015Defaults
        /// read loads it from FreeParam again.
        /// </summary>
        [System.NonSerialized]
        DefaultsHbs2015Intersection _hbs2015Defaults;

        /// <summary>
        /// Values in FreeParams can be more recent than the cached
        /// convenience object. Thus when FreeParams are replaced or changed
        /// the cached HBS defaults are updated from them.
        /// </summary>
        private void UpdateHbsFromFreeParams() 
        {
            DefaultsHbs2015Intersection hbs2015 = 
                ReadFromFreeParam<DefaultsHbs2015Intersection>(HBS2015_KEY);

            // Update HBS only if it already exists.
            // If it does not yet exist an auto-created object
            // will not contain anything useful either.
            if (_hbs2015Defaults != null) 
            { 
                // CopyInto updates the existing cached instance in place, so holders of the object
                // returned by Hbs2015Defaults keep seeing current values. If FreeParam has no
                // entry, hbs2015 is null and the cache keeps its values.
                hbs2015?.CopyInto(_hbs2015Defaults, hbs2015.Id);
            }
        }

        protected override void OnPropertyChanged(string propertyName, 
            object oldValue, object newValue)
        {
            // Base handling runs first. When FreeParam itself is replaced, the handler moves from
            // the old list to the new one, so only the current list refreshes the HBS cache.
            // newValue must be non-null, and both values must implement IHashListChanged, or the
            // cast or the subscription throws.
            base.OnPropertyChanged(propertyName, oldValue, newValue);

            if (propertyName == "FreeParam") {
                if (oldValue != null) { ((IHashListChanged)oldValue).HashListChanged -= UpdateHbsFromFreeParams;}
               ((IHashListChanged)newValue).HashListChanged += UpdateHbsFromFreeParams;
            }
        }
        
        #endregion

        #region Methods
        /// <summary>
        /// Liefert das Präfix der KnotenVersion.
        /// </summary>
        /// <returns></returns>
        public override string getPrefix()
		{
			// The prefix is a translated text looked up by the key Prefix_KnotenVersion.
			return NlsTranslate("Prefix_KnotenVersion");
		}

        /// <summary>
        /// Setzt die Attribute auf Default Werte
        /// </summary>
		public override void setDefaultAttributeValues()
		{
            // Base defaults are applied first, so the assignments below win where both set the
            // same member. Every assignment goes through its setter and reports change.
            base.setDefaultAttributeValues();
            RelKnotenNummer = 0;
            AnzahlSwTeilknoten = 1;
            VsrNr = 0;
            // ZNr is not declared in this class; it is set to 1 through the inherited member.
            ZNr = 1;
            Hersteller = "Siemens AG";
			MexwaIntervall = 60;
			WartungDetektor = "Siemens AG";
			WartungGeraet = "Siemens AG";
			WartungLampe = "Siemens AG";
            Bediengeraet = Bediengeraet.UNKNOWN_9999;
            KnotenArt = KnotenArt.Signalisierter_Knoten_0;
			KnotenBearbeiter = "";
			// Takes the local time at the moment of the call, so the stored value depends on when
			// defaults are applied.
			KnotenBearbeitungsdatum = System.DateTime.Now;
			KnotenLage = KnotenLage.Undefiniert_999;
			MasterNr = 0;
			MotionKnotenArt = MotionKnotenArt.UNKNOWN_9999;
            MotionKnotenTyp = MotionKnotenTyp.IV_0;
			NachbarknotenNr = 0;
			Passwort = "";
			// Assigning UNKNOWN_9999 to Richtlinie, Steuergeraetetyp and UebertragungsTyp leaves
			// their int twins untouched, because the OnSet helpers skip that value. The twins keep
			// whatever they held, which is 9999 on a fresh instance.
			Richtlinie = Richtlinie.UNKNOWN_9999;
            Rueckrechenverfahren = Rueckrechenverfahren.UNKNOWN_9999;
            SignalprogrammBerechnung = SignalprogrammBerechnung.SPBerechnung_0;
            SisiLaenderkennung = SisiLaenderkennung.DEUTSCHLAND_49;
			SisiVersorgungsart = SisiVersorgungsart.VOLLVERSORGUNG_1;
			Sommerzeit = false;
            SteuergeraeteFamilie = SteuergeraeteFamilie.UNKNOWN_9999;
            Steuergeraetetyp = SteuergeraeteTyp.UNKNOWN_9999;
			SteuergeraetetypName = "";
            Steuerprinzip = Steuerprinzip.UNKNOWN_9999;
			SynchronizeToController = true;
			SyncCycleAllowed = 1;
            Systemtakt_ms = DEFAULT_SYSTEMTAKT;
            Taktbildung = Taktbildung.Intern_0;
            UebertragungsTyp = Uebertragungstyp.UNKNOWN_9999;
			Zentralentyp = Zentralentyp.VSR_UNBEKANNT_255;
        }

		/// <summary>
		/// Initialisiert die KnotenVersion mit ihren Unterobjekten.
		/// </summary>
		public override void initialize()
		{
            // Base initialization runs first, before CreateGerConfigElementReference is used below
            // for the children's parent references.
            base.initialize();
            TelririoControlData = new SitControlData();
            // The child's parent reference is created from this object. Unlike the Vorbelegung
            // objects below, SitControlData gets no initialize call.
            TelririoControlData.pRef = CreateGerConfigElementReference();
            // Eine MotionKapazitaetsfaktorPs muss bei einer Knotenversion vorhanden sein.
            MotionKapazitaetsfaktorPs motionKapazitaetsfaktorPs = new MotionKapazitaetsfaktorPs();
            // PsNr is set after initialize, so it holds 1 whatever initialize assigned. This entry
            // gets no pRef.
            motionKapazitaetsfaktorPs.initialize();
            motionKapazitaetsfaktorPs.PsNr = 1;
			MotionKapazitaetsfaktorPsList.Add(motionKapazitaetsfaktorPs);
            Vorbelegungsdaten = new VorbelegungenKnotenVersion();
            // For each Vorbelegung object, pRef is set before its initialize is called, so the
            // parent reference is already in place during that call.
            Vorbelegungsdaten.pRef = CreateGerConfigElementReference();
            Vorbelegungsdaten.initialize();
            VorbelegungSisi = new VorbelegungenSisi();
            VorbelegungSisi.pRef = CreateGerConfigElementReference();
            VorbelegungSisi.initialize();
            VorbelegungSchaltuhr = new VorbelegungenSchaltuhr();
            VorbelegungSchaltuhr.pRef = CreateGerConfigElementReference();
			VorbelegungSchaltuhr.initialize();
            // Marks the CPR migration state as MIGRATED46 in FreeParam.
            // AdaptDataToNewConfiguration converts an older MIGRATED marker to the same value.
            FreeParam.Add(typeof(CprMigrationState).Name, CprMigrationState.MIGRATED46.ToString());
            MigrationState = ScalaModelVersion.CurrentVersion.Version;
        }

        /// <summary>
        /// Indicates whether the configuration of the intersection was finished in the wizard.
        /// </summary>
        /// <returns></returns>
        public bool IsWizardComplete()
        {
            // Null and CORE_WIZARD_COMPLIANT both give false; only the completed constant counts.
            return ConfigurationMode == CORE_WIZARD_COMPLETED;
        }

        /// <summary>
        /// Indicates whether it is allowed to use MK2 to edit this intersection.
        /// This is allowed after the wizard has finished. It is also allowed if
        /// an intersection was migrated to 'cwCompliant'.
        /// </summary>
        /// <returns></returns>
        public bool CanOpenWithSmartCore()
        {
            return ConfigurationMode == CORE_WIZARD_COMPLETED ||
                ConfigurationMode == CORE_WIZARD_COMPLIANT;
        }

        public void SetWizardCompliant()
        {
            // Overwrites any previous mode, including CORE_WIZARD_COMPLETED. After that,
            // IsWizardComplete returns false while CanOpenWithSmartCore stays true.
            ConfigurationMode = CORE_WIZARD_COMPLIANT;
        }

        /// <summary>
        /// Prueft ob im Stg-Design eine SL-Komponente vorhanden ist 
        /// </summary>
        /// <returns>
        /// SL-Komponente ist im design vorhanden
        /// </returns>
        public bool existsSlKomponente()
        {
            // Needs KnotenStgRef to be set. Each component's ConfigID is looked up in
            // KomponentenLexikon, and components the lexicon does not know are skipped. The first
            // component whose StvType equals SL_52 as an int returns true.
            foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
            {
                SteuergeraeteKomponente stgKomp = KomponentenLexikon.FindStgKomponente(comp.ConfigID);
                if (stgKomp != null && stgKomp.StvType == (int)StvType.SL_52)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Prueft ob im Stg-Desgin eine MX-Komponente vorhanden ist 
        /// </summary>
        /// <returns>
        /// MX-Komponente ist im Design vorhanden
        /// </returns>
        public bool ExistsMXKomponente()
        {
            // Same scan as existsSlKomponente, but matching StvType MX_53.
            foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
            {
                SteuergeraeteKomponente stgKomp = KomponentenLexikon.FindStgKomponente(comp.ConfigID);
                if (stgKomp != null && stgKomp.StvType == (int)StvType.MX_53)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Prueft ob im Stg-Desgin eine VSP-Komponente vorhanden ist 
        /// </summary>
        /// <returns>
        /// VSP-Komponente ist im Design vorhanden
        /// </returns>
        public bool existsVspKomponent()
        {
            // Same scan again, matching VSP_11. It returns on the first hit, and false for an
            // empty component list.
            foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
            {
                SteuergeraeteKomponente stgKomp = KomponentenLexikon.FindStgKomponente(comp.ConfigID);
                if (stgKomp != null && stgKomp.StvType == (int)StvType.VSP_11)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gibt die Version der GV-Komponente aus 
        /// </summary>
        /// <returns>
        /// Version der in der STG-Datei eingetrage GV-Komponente als Integer 
        /// </returns>
        public int getGvVersion()
        {
            return GetComponentVersion(StgKomponenteType.GV_1);
        }

        public int GetComponentVersion(StgKomponenteType componentType)
        {
            // Returns VersionAsInt of the first component of the given type in list order. A
            // result of 0 means no such component, which a caller cannot tell apart from a
            // component whose version is 0.
            foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
            {
                if (comp.Typ == componentType)
                {
                    return comp.VersionAsInt;
                }  
            }
            return 0;
        }

        public List<OfficeGenericComponent> GetComponentsByType(StgKomponenteType type)
        {
            List <OfficeGenericComponent> list = new List<OfficeGenericComponent>();
            // Unlike GetComponentVersion, this tolerates a missing KnotenStg and then returns an
            // empty list. The convenience property resolves the reference once for the check and
            // again for the loop.
            if (KnotenStg != null)
            {
                foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
                {
                    if (comp.Typ == type)
                    {
                        list.Add(comp);
                    }
                }
            }
            return list;
        }

        public OfficeGenericComponent GetComponentByTypeAndStvType(StgKomponenteType type, StvType stvType)
        {
            if (KnotenStg != null)
            {
                foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
                {
                    // Both the component type and the StvType must match. The first match in list
                    // order is returned, and null otherwise.
                    if (comp.Typ == type && comp.StvType == stvType)
                    {
                        return comp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gibt zu der ConfigID der KomponentenVersion einen Reference auf die StgKomponente zurück
        /// </summary>
        /// <param name="stgKompId">enthält die ConfigID der KomponentenVersion</param>
        /// <returns>die StgKompomenteRef auf den Knoten</returns>
        public StgKomponenteElementRef GetStgKompRef(string stgKompId)
        {
            foreach (StgKomponenteElementRef stgKompRef in StgKomponenteElementRefList)
            {
                // Entries without a StgKomponenteRef are skipped. objID is compared with string
                // Equals, so the match is exact and case-sensitive, and the first matching entry
                // wins.
                if (stgKompRef.StgKomponenteRef != null && stgKompRef.StgKomponenteRef.objID.Equals(stgKompId))
                {
					return stgKompRef;
                }
            }
            return null;
        }

        public bool HasVSPlusData()
        {
            // Both checks rely on the inherited ExistsAttachmentWithExtension with a fixed
            // extension: .vcx here and .tlp in HasTLData.
            return ExistsAttachmentWithExtension(".vcx");
        }
        public bool HasTLData()
        {
            return ExistsAttachmentWithExtension(".tlp");
        }

		private KnotenStg ResolveKnotenStg()
		{
			// Unlike the KnotenStg property, this checks that the referenced element exists in the
			// Workspace and returns null otherwise. It then loads the element through
			// Workspace.get with the expected type.
			if (KnotenStgRef == null || !Workspace.elementExists(KnotenStgRef.ID)) { return null; }
			return (KnotenStg)Workspace.get(KnotenStgRef.ID, typeof(KnotenStg));
		}

		private bool HasComponentOfStvType(StgKomponenteType stgComponentType, IEnumerable<StvType> stvTypes)
		{
			KnotenStg knotenStg = ResolveKnotenStg();
			// A missing or unloaded KnotenStg counts as having no component, so the answer is
			// false rather than an exception.
			if (knotenStg == null) { return false; }

			// Any stops at the first component whose type matches and whose StvType is in the
			// given set.
			return knotenStg.ComponentList.Any(comp =>
				comp.Typ == stgComponentType && stvTypes.Contains(comp.StvType));
		}

		public bool HasAWPKomponente()
		{
			// Matches a VA_1_2 component whose StvType is any of the three listed values.
			return HasComponentOfStvType(StgKomponenteType.VA_1_2,
				new[] { StvType.TL_PARAMETER_2, StvType.TL_PARAMETER_3, StvType.M_ANWENDERPARAMETER_990 });
		}

		public bool HasSisiVdeKomponente()
		{
			// default(StvType) is the enum's zero value, so this matches SISI_6 components whose
			// StvType is zero, whether or not a named member has that value.
			return HasComponentOfStvType(StgKomponenteType.SISI_6, new[] { default(StvType) });
		}

        /// <summary>
        /// Checks if the version has a CPR attachment.
        /// </summary>
        /// <returns>returns boolean to indicate if version has CPR.</returns>
        public bool HasCprAttachment()
        {
            return ExistsAttachmentWithExtension(".cpr");
        }

        /// <summary>
        /// Gets the CPR attachment
        /// </summary>
        /// <returns>returns cpr attachment.</returns>
        public Attachment GetCprAttachment()
        {
            GerIndexEntry entry = FindAttachmentByExtension(".cpr");
            if (entry != null)
            {
                // The index entry alone is not enough: the element must exist in the Workspace
                // before HardReference is used. The as cast yields null when the resolved object
                // is not an Attachment.
                if (Workspace.elementExists(entry.ID))
                {
                    return entry.HardReference as Attachment;
                }
            }
            return null;
        }

        /// <summary>
        /// Find all attachments whose file depends on the configuration.
        /// </summary>
        /// <returns>Alle abhängigen Dateien</returns>
        public List<GerBasicReference> FindConfigDependentFiles()
        {
            List<GerBasicReference> result = new List<GerBasicReference>();
            foreach (GerIndexEntry indexEntry in AttachmentIndex)
            {
                // Only the file name passed to Attachment.IsConfigDependent decides the filtering.
                // Index entries are returned as they are, without resolving the attachments.
                if (Attachment.IsConfigDependent(indexEntry.Filename))
                    result.Add(indexEntry);
            }

            return result;
        }

        /// <summary>
        /// Erstellt aus den versionButtons eine VersionStamps
        /// </summary>
        /// <returns>
        /// VersionStamp mit referenzierten Versionen vom Typ  VersionStampPlanung, VersionStampKnotenCentral und VersionStampKnotenStg </returns>
        public VersionStamps CreateVersionStamps()
        {
            VersionStamps versionStamps = new VersionStamps();
            // Each stamp is copied in only when present, so the result can hold none, some or all
            // three. After SetVersionStamp, the stamp held by the container gets a parent
            // reference to this KnotenVersion.
            if (VersionStampPlanung != null)
            {
                versionStamps.SetVersionStamp(VersionStampPlanung);
                versionStamps.VersionStampPlanung.pRef = CreateGerConfigElementReference();
            }
            if (VersionStampKnotenCentral != null)
            {
                versionStamps.SetVersionStamp(VersionStampKnotenCentral);
                versionStamps.VersionStampKnotenCentral.pRef = CreateGerConfigElementReference();
            }
            if (VersionStampKnotenStg != null)
            {
                versionStamps.SetVersionStamp(VersionStampKnotenStg);
                versionStamps.VersionStampKnotenStg.pRef = CreateGerConfigElementReference();
            }
            return versionStamps;
        }

        /// <summary>
        /// Verbindet die Grundphasenfolgen und SlPhasenparameter zu einer SL-PDM Zuordnung. 
        /// Falls die PhasenwechselMatrix vorhanden ist, wird die PhasenwechselMatrix benutzt, 
        /// falls nicht, muss sie angelegt werden.
        /// </summary>
        public void ConnectGrundphasenFolgenAndSlPhasenParameter()
        {
            // Needs both KnotenVa and KnotenVv to resolve. With an empty SlPhasenparameterList
            // nothing is changed at all.
            if (this.KnotenVa.PdmParameter.SlPhasenparameterList.Count > 0)
            {
                PhasenwechselMatrix pwMatrix = this.KnotenVv.findByNrVA(typeof(PhasenwechselMatrix), 1) as PhasenwechselMatrix;
                if (pwMatrix != null)
                {
                    // An existing matrix has all its GrundphasenFolge NrVA assignments cleared, so
                    // the loop below can hand them out again from the start.
                    pwMatrix.ClearGrundphasenFolgeNrVA();
                }
                else
                {
                    pwMatrix = new PhasenwechselMatrix();
                    pwMatrix.pRef = KnotenVv.CreateGerConfigElementReference();
                    pwMatrix.initialize();
                    this.KnotenVv.PhasenwechselmatrixList.Add(pwMatrix);
                    // A new matrix is attached to KnotenVv, initialized and added. Only then is it
                    // numbered 1, the NrVA that the lookup above searches for.
                    pwMatrix.NrVA = 1;
                }
                foreach (SLPhasenparameter slPhasenparameter in this.KnotenVa.PdmParameter.SlPhasenparameterList)
                {
                    // Parameters are assigned in list order to the first GrundphasenFolge that
                    // still has no NrVA. Example: parameters numbered 5 and 7 give the first free
                    // folge NrVA 5 and the next one NrVA 7. The matrix needs at least as many
                    // GrundphasenFolgen as there are parameters.
                    pwMatrix.GetFirstGrundphasenFolgeWithoutNrVA().NrVA = slPhasenparameter.Nr;
                }
            }
        }

        /// <summary>
        /// Erhöht die Anzahl der SW-Teilknoten auf die übergebene Anzahl der STG-Teilknoten, falls diese größer ist.
        /// </summary>
        /// <param name="countHwPartialIntersections">Anzahl der STG-Teilknoten</param>
        public void SetAnzSwTkFromHwTk(int countHwPartialIntersections)
        {
            // Example: AnzahlSwTeilknoten 2 with 3 passed becomes 3, while 4 with 3 passed stays
            // 4. When nothing is assigned, no change is reported.
            if (AnzahlSwTeilknoten < countHwPartialIntersections)
            {
                AnzahlSwTeilknoten = countHwPartialIntersections;
            }
        }

        /// <summary>
        /// Findet die zugehörige SdmZzMatrix 
        /// </summary>
        /// <returns>Die dem Knoten zugehörige SdmZzMatrix</returns>
        public ZZMatrix FindSdmZzMatrix()
        {
            ZZMatrix sdmZzMatrix = null;
            // Only the KnotenVa chain is null-checked, so KnotenGv must resolve when the chain is
            // complete. The result is the ZzMatrix whose id matches SdmZZRef.objID, or null.
            if(this.KnotenVa != null && this.KnotenVa.SdmParameter != null && this.KnotenVa.SdmParameter.SdmVersorgung != null 
                && this.KnotenVa.SdmParameter.SdmVersorgung.SdmZZRef != null)
            {
                sdmZzMatrix = this.KnotenGv.ZzMatrixList.find(this.KnotenVa.SdmParameter.SdmVersorgung.SdmZZRef.objID);
            }
            return sdmZzMatrix;
        }

        /// <summary>
        /// Findet den zentralen knotenanschluss, der zu dem übergebenen state gehört.
        /// </summary>
        /// <param name="state">The state</param>
        /// <returns>A <see cref="CentralKnotenAnschlussVersion"/></returns>
        public CentralKnotenAnschlussVersion findZentralenKnotenAnschluss(ItsWorkflowState state)
        {
            // Needs a parent Knoten with a parent Projekt. The scan covers the
            // CentralKnotenAnschluss entries indexed under that project's ConfigID.
            Projekt project = this.getParentKnoten().getParentProjekt();
            foreach (GerIndexEntry con in Workspace.getFilteredIndex(project.ConfigID, typeof(CentralKnotenAnschluss)))
            {
                // An entry qualifies by Nr. Each of its versions must then also match Nr, ZNr and
                // the given workflow state, and must exist in the Workspace. The first such
                // version is loaded with its recorded type and returned.
                if (con.Nr == this.Nr)
                {
                    foreach (GerIndexEntry conVersion in Workspace.getVersionIndex(con.ID))
                    {
                        if (conVersion.Nr == this.Nr)
                        {
                            if(conVersion.Znr == ZNr)
                            {
                                if(conVersion.WorkflowState.Equals(state))
                                {
                                    if(Workspace.elementExists(conVersion.ID))
                                    {
                                        return (CentralKnotenAnschlussVersion)Workspace.get(conVersion.ID, conVersion.Type);
                                    }
                                }
                            
                            }
                        }
                    }
                }
            }
            return null;
        }

		/// <summary>
		/// Finds the maximum instance number of the given object name.
		/// </summary>
		/// <param name="objName">Name of the object.</param>
		/// <returns>returns max instance number of the given object.</returns>
		public uint GetMaxInstanceNumber(string objName)
		{
		    // When IsSxConfigured is true, every object name except PhaseVA gets uint.MaxValue
		    // without consulting the lexicon.
		    if (IsSxConfigured && !objName.Equals("PhaseVA"))
		    {
		        return uint.MaxValue;
		    }

			// Object infos are tried in order. The first one whose component type and StvType
			// exist in KnotenStg decides the result. If its meta lookup below finds nothing, the
			// next info is tried.
			var objectInfos = ObjectLexikon.GetObjectInfosByName(objName);
			foreach (ObjectMetaInfo objectInfo in objectInfos)
			{
				var gComp = KnotenStg.GetComponentByTypes(objectInfo.CompType, objectInfo.StvType);
				if (gComp != null)
				{
					// Bei 900ern und C10-9 sind PhasenVA und SL zusammengefasst
                    if (objName.Equals("PhaseVA"))
					{
	                    // For PhaseVA on any other family, the loop ends with break and the method
	                    // returns uint.MaxValue.
	                    if (this.SteuergeraeteFamilie != SteuergeraeteFamilie.FAM_C900_4 && 
	                        this.SteuergeraeteFamilie != SteuergeraeteFamilie.FAM_C10_9)
	                    {
	                        break;
	                    }
						// A PhaseVA on an SL_52 component returns the fixed limit 16 without a
						// library lookup.
						if (gComp.StvType == StvType.SL_52)
						{
                            return 16;
						}
					}

					var systemBib = OfficeSystemBibliothek.GetLibraryRoot(Workspace);
					if (systemBib != null)
					{
						var metaComponent = systemBib[gComp.ConfigID];
						if (metaComponent != null)
						{
							var metaVar = metaComponent.VarList.findByNr(objectInfo.ObjID);
							if (metaVar != null)
							{
								// The limit is the meta variable's MaxInstanzen plus its
								// InstanzNrOffset. Example: 8 instances with offset 1 give 9.
								return metaVar.MaxInstanzen + (uint)metaVar.InstanzNrOffset;
							}
						}
					}
				}
			}
			// uint.MaxValue is also returned when no info matches, or when none of the matching
			// components has meta data.
			return uint.MaxValue;
		}

        /// <summary>
        /// Prüft, ob es sich um ein Gerät des eigenen Herstellers handelt (kein OCIT-, Fremd- oder unbekanntes Gerät).
        /// </summary>
        /// <returns></returns>
        public bool IsSiemensGeraet()
        {
            // Returns false for the four listed families, UNKNOWN_9999 among them, and true for
            // every other family value, including any member not named in this switch.
            switch(this.SteuergeraeteFamilie)
            {
                case SteuergeraeteFamilie.FAM_OCIT_2:
                case SteuergeraeteFamilie.FAM_Sonstige_6:
                case SteuergeraeteFamilie.FAM_CANTO_7:
                case SteuergeraeteFamilie.UNKNOWN_9999:
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Fügt für jedes Signalprogramm (Nr bis 32), das noch keine Zuordnung hat, eine PdmZuordnung hinzu.
        /// Vorbereitung für die Table Ansicht
        /// </summary>
        /// <param name="spNrList">Nummern der bereits zugeordneten SP</param>
        public void AddMissingPdmZuordnungeForSp(List<int> spNrList)
        {
            // Both aggregates are resolved once up front and used without null checks, so KnotenVv
            // and KnotenVa must be available.
            KnotenVv knotenVv = this.KnotenVv;
            KnotenVa knotenVa = this.KnotenVa;
            foreach (Signalprogramm sp in knotenVv.SignalprogrammList)
            {
                // SPs numbered above 32 are skipped. spNrList is not updated inside the loop, so
                // two SPs with the same number both get a mapping. Example: spNrList {1, 2} with
                // SPs 1, 2, 3 and 40 adds one mapping, for SP 3.
                if (sp.Nr <= 32 && !spNrList.Contains(sp.Nr))
                {
                    PdmZuordnung zuordnung = new PdmZuordnung();
                    zuordnung.pRef = knotenVa.CreateGerConfigElementReference();
                    zuordnung.initialize();
                    zuordnung.SpRef = sp.CreateGerConfigObjectReference();
                    // The mapping takes its number and name from the SP number through
                    // setUniqueNumbersAndNames, which runs after initialize and after SpRef is
                    // set.
                    zuordnung.setUniqueNumbersAndNames(sp.Nr);
                    knotenVa.PdmParameter.ZuordnungList.Add(zuordnung);
                }
            }
        }

        /// <summary>
        /// Fügt für jedes Signalprogramm (Nr bis 32), das noch keine Zuordnung hat, ein MxZuordnungsElement hinzu.
        /// Vorbereitung für die Table Ansicht
        /// Gleichfalls werden die Grundphasenfolge und die Phasenparameter zu den SP gesetzt.
        /// </summary>
        /// <param name="spNrList">Nummern der bereits zugeordneten SP</param>
        public void AddMissingMxZuordnungenForSp(List<int> spNrList)
        {
            KnotenVv knotenVv = this.KnotenVv;
            KnotenVa knotenVa = this.KnotenVa;
            PhasenwechselMatrix pwMatrix = knotenVv.findByNrVA(typeof(PhasenwechselMatrix), 1) as PhasenwechselMatrix;
            // Without a PhasenwechselMatrix numbered 1 in KnotenVv, the method adds nothing.
            if(pwMatrix != null)
            {
                foreach (Signalprogramm sp in knotenVv.SignalprogrammList)
                {
                    if (sp.Nr <= 32 && !spNrList.Contains(sp.Nr))
                    {
                        MxZuordnungsElement zuordnung = new MxZuordnungsElement();
                        zuordnung.pRef = knotenVa.CreateGerConfigElementReference();
                        zuordnung.initialize();
                        zuordnung.SpRef = sp.CreateGerConfigObjectReference();
                        // Each new element links the GrundphasenFolge numbered 1 and the
                        // MxPhasenParameter numbered 1 when they exist. If either is missing, that
                        // reference stays unset.
                        GerConfigObject gp = pwMatrix.GrundphasenFolgeList.findByNr(1);
                        if (gp != null)
                        {
                            zuordnung.GrundphasenFolgeRef = gp.CreateGerConfigObjectReference();
                        }
                        gp = knotenVa.MxParameter.MxPhasenParameterList.findByNr(1);
                        if (gp != null)
                        {
                            zuordnung.PhasenParameterRef = gp.CreateGerConfigObjectReference();
                        }
                        knotenVa.MxParameter.MxZuordnung.ZuordnungList.Add(zuordnung);
                    }
                }
            }
        }

        public List<GerConfigElementReference> GetAllSubElementReferences()
        {
            // Returns eleven references in a fixed order, null entries included, so callers must
            // skip nulls.
            return new List<GerConfigElementReference>() { KalenderRef, KnotenGvRef, KnotenMvaRef, KnotenQaRef, KnotenSiSiRef, KnotenStgRef, KnotenSysRef, KnotenVaRef, KnotenVvRef, SchaltuhrRef, VALogikRef };
        }

        public List<Type> GetAllNeededSubElementTypes()
        {
            // Returns ten types. This is not the type list of GetAllSubElementReferences: it
            // includes Knotenplan and omits KnotenSiSi and VALogik.
            return new List<Type> { typeof(KnotenStg), typeof(KnotenMva), typeof(KnotenGv), typeof(KnotenVv), typeof(Knotenplan), typeof(KnotenQa), typeof(Kalender), typeof(Schaltuhr), typeof(KnotenVa), typeof(KnotenSys) };
        }

        /// <summary>
        /// Liefert die Liste der  modifizierten Objekte.
        /// </summary>
        /// <returns>List of modified references.</returns>
        public List<GerModifiedObjectReference> AdaptDataToNewConfiguration()
        {
            List<GerModifiedObjectReference> modifiedObjects = new List<GerModifiedObjectReference>();

            // replace the old CPR migration marker by MIGRATED46
            string key = typeof(CprMigrationState).Name;
            // Only an exact MIGRATED marker is replaced, and the replacement is not recorded in
            // the returned list.
            if (FreeParam.ContainsKey(key))
            {
                // The stored value is compared through ToString, so any object whose text matches
                // counts.
                if (FreeParam.GetValue(key).ToString().Equals(CprMigrationState.MIGRATED.ToString()))
                {
                    FreeParam.Remove(key);
                    FreeParam.Add(typeof(CprMigrationState).Name, CprMigrationState.MIGRATED46.ToString());
                }
            }

            
            // The rest applies only to this one family; for every other family the returned list
            // is empty.
            if (SteuergeraeteFamilie.Equals(SteuergeraeteFamilie.FAM_C900_4))
            {
                KnotenVv kv = this.KnotenVv;
                // One modified-object entry for KnotenVv is created up front and added at most
                // once, however many SPs or Sigruli elements are cleared.
                GerModifiedObjectReference mor = new GerModifiedObjectReference(kv.CreateGerBasicReference(), ModifyActionType.updateObj_1);
                foreach (Signalprogramm sp in kv.SignalprogrammList)
                {
                    // Only SPs that actually have structure numbers count as modified.
                    if (sp.StrukturNummerList.Count > 0)
                    {
                        sp.StrukturNummerList.Clear();
                        if (!modifiedObjects.Contains(mor))
                        {
                            modifiedObjects.Add(mor);
                        }
                    }
                }
                // Sigruli muss für 900er gelöscht werden
                if (kv.Sigruli != null)
                {
                    // The Sigruli element list is cleared, and KnotenVv recorded, whenever Sigruli
                    // exists, even when its list was already empty.
                    kv.Sigruli.SigruliElementList.Clear();
                    if (!modifiedObjects.Contains(mor))
                    {
                        modifiedObjects.Add(mor);
                    }
                }
            }
            return modifiedObjects;
        }

        /// <summary>
        /// Gibt den zugehörigen Knoten zurück.
        /// </summary>
        /// <returns>Der zugehörige Knoten</returns>
        public Knoten getParentKnoten()
        {
            // Requires pRef to be set. HardReference is cast to Knoten, matching the
            // ParentTargetType on this class.
            return (Knoten)this.pRef.HardReference;
        }

        /// <summary>
        /// Setzt den übergebenen Knoten als Parent.
        /// </summary>
        /// <param name="knoten">Der Knoten, der als Parent gesetzt werden soll.</param>
        public void setParentKnoten(Knoten knoten)
        {
            // The Knoten creates the reference to itself, and it replaces the previous pRef.
            this.pRef = knoten.CreateGerConfigElementReference();
        }

        /// <summary>
        /// Gibt die StgKomponentElementRefList zurück, 
        /// sofern in der STG-Bundle ein Code vorhanden ist wird  zusätzlich der Code in die StgKomponentElement hinzugefügt 
        /// und diese Liste zurückgegeben
        /// </summary>
        /// <returns>
        /// Liste der verwendeten STG-Komponenten
        /// </returns>
        public List<StgKomponenteElementRef> GetStgKomponenteElementRefListWithCodeComponent()
        {
            // A new list is filled with the stored entries, so adding the code component below
            // never alters StgKomponenteElementRefList itself. The entries are shared, not cloned.
            List<StgKomponenteElementRef> list = new List<StgKomponenteElementRef>();
			list.AddRange(StgKomponenteElementRefList);
			// Any code attachment counts, specific or standard, as found by
			// GetTLCodeAttachmentIndexEntry.
			if (GetTLCodeAttachmentIndexEntry() != null)
            {
                // The component is looked up by the family number with the fixed type VA_1_2. The
                // other criteria are left open with -1.
                SteuergeraeteKomponente stgKomponent = KomponentenLexikon.IdentifyStgKomponente((int)SteuergeraeteFamilie, -1, (int)StgKomponenteType.VA_1_2, -1);
                if (stgKomponent != null)
                {
                    bool comopentViewContains = false;
                    foreach (StgKomponenteElementRef stgKomponentElementRef in list)
					{
                        if (stgKomponentElementRef.StgKomponenteRef != null)
                        {
                            // The lexicon component's numeric Id is compared as a string with each
                            // entry's objID. One match is enough to skip adding a new entry.
                            if (stgKomponentElementRef.StgKomponenteRef.objID.Equals(stgKomponent.Id.ToString()))
                            {
                                comopentViewContains = true;
                                break;
                            }
                        }
					}

                    if (!comopentViewContains)
                    {
                        // The added entry gets this object as its parent and an object reference
                        // whose objTName is the namespace-qualified name of StgKomponente, as
                        // typeof(...).ToString() returns it.
                        StgKomponenteElementRef newStgRef = new StgKomponenteElementRef();
                        newStgRef.pRef = CreateGerConfigElementReference();
                        newStgRef.initialize();
                        GerConfigObjectReference stgKomponenteRef = new GerConfigObjectReference();
                        stgKomponenteRef.objID = stgKomponent.Id.ToString();
                        stgKomponenteRef.objTName = typeof(StgKomponente).ToString();
						newStgRef.StgKomponenteRef = stgKomponenteRef;
                        list.Add(newStgRef);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Find the attachment of the tl-logic/code file.
        /// </summary>
        /// <returns>the index entry of the code file.</returns>
        public GerIndexEntry GetSpecificTlCodeAttachmentIndexEntry()
        {
            // Scans AttachmentIndex in order and returns the first entry that
            // IsTlLogicFileAttachment accepts. Deleted flags are not checked here.
            for (int i = 0; i < AttachmentIndex.Count; i++)
            {
                if (IsTlLogicFileAttachment(AttachmentIndex[i]))
                {
                    return AttachmentIndex[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Checks whether the given attachment is a tl-file.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        /// <returns>true, if the given attachment is a tl-file.</returns>
        public bool IsTlLogicFileAttachment(GerIndexEntry attachment)
        {
            // Both the file type name and the family-specific extension must match.
            return attachment.FiletypeName == "CONTROL_FILE" && IsFileNameTlFile(attachment.Filename);
        }

        /// <summary>
        /// Checks whether the given filename has a file extension of a
        /// control file type.
        /// </summary>
        /// <param name="fileName">The filename (without path).</param>
        /// <returns>true, if the given attachment is a CFI- file (The Code-File).</returns>
        public bool IsFileNameTlFile(string fileName)
        {
            // Steuergerätefiles/Fremddaten an Knoten
            string extension = Path.GetExtension(fileName);
            // Path.GetExtension returns the extension with its dot, or an empty string when there
            // is none. It returns null only for a null file name.
            if (extension != null)
            {
                // Uppercased so that lowercase and uppercase extensions compare equal. Example:
                // for the family whose case expects ".SO", a file named x.so yields ".SO" and
                // true.
                extension = extension.ToUpper();
                switch (this.SteuergeraeteFamilie)
                {
                    // The OCIT family breaks out of the switch and returns false, as does any
                    // family without a case.
                    case SteuergeraeteFamilie.FAM_OCIT_2:
                        break;

                    case SteuergeraeteFamilie.FAM_C800_0:
                        return extension == ".ALC";

                    case SteuergeraeteFamilie.FAM_MGeraet_1:
                        return extension == ".PWC"; 

                    case SteuergeraeteFamilie.FAM_C900_4:
                        return extension == ".SO";
                    
                    case SteuergeraeteFamilie.FAM_C10_9:
                        return extension == ".COD";
                }
            }
            return false;
        }

        /// <summary>
        /// Sucht aus der Attachmentliste der Standard-Logik-Knotenversion die entsprechende CFI-Datei heraus.
        /// </summary> 
        /// <returns>Der Index-Eintrag der Standard-Code-Datei oder null.</returns>
        public GerIndexEntry GetStandardCodeAttachmentIndexEntry()
        {
            List<VALogik> logikList = new List<VALogik>();
            // Needs KnotenStg. For each component, the meta data and the VALogik matching the
            // component's own VALogikVersion and VALogikSubVersion are collected; components
            // without a match are skipped.
            foreach (OfficeGenericComponent comp in KnotenStg.ComponentList)
            {
                // Bereitstellen aller VALogik, die zu der Bundle-STG gehören.
                OfficeMetaComponentVersion metaComp = comp.GetMetaData(null);
                VALogik logik = GetVaLogik(metaComp, comp.VALogikVersion, comp.VALogikSubVersion); 
                if (logik != null)
                {
                    logikList.Add(logik);
                }
            }
            // The first logic, in component order, that carries a code file decides the result.
            return GetStandardCodeAttachmentIndexEntry(logikList);
        }

        /// <summary>
        /// Sucht aus der Attachmentliste der Standard-Logik-Knotenversion die entsprechende CFI-Datei heraus.
        /// </summary> 
        /// <param name="genCompId">the id of the component</param>
        /// <param name="vaLogikVersion">version to seek the correct CFI-file </param>
        /// <param name="vaLogikSubVersion">version to seek the correct CFI-file </param>
        /// <returns>Der Index-Eintrag der Standard-Code-Datei oder null.</returns>
        public GerIndexEntry GetStandardCodeAttachmentIndexEntry(string genCompId, int vaLogikVersion, int vaLogikSubVersion)
        {
            OfficeMetaComponentVersion metaComp = null;
            // The meta component is looked up by id in the system library. If the library or the
            // id is missing, GetVaLogik gets null and the result is null.
            OfficeSystemBibliothek sysLib = OfficeSystemBibliothek.GetLibraryRoot(Workspace);
            if (sysLib != null)
            {
                metaComp = sysLib[genCompId];
            }

            List<VALogik> logikList = new List<VALogik>();
            VALogik logik = GetVaLogik(metaComp, vaLogikVersion, vaLogikSubVersion);
            if (logik != null)
            {
                logikList.Add(logik);
            }
            return GetStandardCodeAttachmentIndexEntry(logikList);
        }

        /// <summary>
        /// Sucht die Logik, welche der übergegebenen OfficeMetaComponentVersion und den übergeben Versionsnummern entspricht.
        /// Der Workspace ist aus dem KnotenVersion Objekt entnommen.
        /// </summary>
        /// <param name="metaComp">Die OfficeMetaComponentVersion</param>
        /// <param name="vaLogikVersion">Die gesuchte Logikhauptversionsnummer</param>
        /// <param name="vaLogikSubVersion">Die gesuchte Logikunterversionversionsnummer</param>
        /// <returns>Die VALogik, welche der übergegebenen OfficeMetaComponentVersion und den übergeben Versionsnummern entspricht.</returns>
        public VALogik GetVaLogik(OfficeMetaComponentVersion metaComp, int vaLogikVersion, int vaLogikSubVersion)
        { 
            VALogik logik = null;
            if (metaComp != null)
            {
                foreach (GerConfigElementReference vaLogikRef in metaComp.VALogikRefList)
                {
                    // References whose element is not in the Workspace are skipped before
                    // HardReference is used.
                    if (Workspace.elementExists(vaLogikRef.ID))
                    {
                        VALogik tmpLogik = (VALogik)vaLogikRef.HardReference; 
                        // Both MainVersion and SubVersion must equal the requested numbers. The
                        // first such logic in VALogikRefList order wins.
                        if (tmpLogik.MainVersion.Equals(vaLogikVersion))
                        {
                            if (tmpLogik.SubVersion.Equals(vaLogikSubVersion) )
                            {
                                logik = tmpLogik;
                                break;
                            }
                        }
                    }
                }
            } 
            return logik;
        }

        /// <summary>
        /// Sucht aus der Attachmentliste (der übergebenen Logik) der Standard-Logik-Knotenversion 
        /// die entsprechende CFI-Datei heraus.
        /// </summary>
        /// <param name="compVALogikList">die Liste der Logik-Objekte</param>
        /// <returns>Der Index-Eintrag der Standard-Code-Datei oder null.</returns>
        public GerIndexEntry GetStandardCodeAttachmentIndexEntry(List<VALogik> compVALogikList)
        {
            foreach (VALogik logik in compVALogikList)
            {
                
                foreach (GerIndexEntry entry in logik.AttachmentIndex)
                {
                    // Each entry is resolved and cast to Attachment directly, so every entry in a
                    // logic's AttachmentIndex must resolve to an Attachment. The test is the same
                    // as in IsTlLogicFileAttachment but reads the attachment object rather than
                    // the index entry.
                    Attachment attachment = (Attachment)entry.HardReference;
                    if (attachment.FiletypeName.Equals("CONTROL_FILE") && IsFileNameTlFile(attachment.Filename))
                    {
                        return entry;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Tries to find the attachment index entry of the code (tl-file) of a knot. This may be a
        /// standard code if no specific code is existing.
        /// </summary>
        /// <returns>the database-object of the tl-code attachment.</returns>
        public GerIndexEntry GetTLCodeAttachmentIndexEntry()
        {
            // A code file attached directly to this KnotenVersion takes priority over the standard
            // code of its components.
            GerIndexEntry result = GetSpecificTlCodeAttachmentIndexEntry();
            if (result == null)
            {
                result = GetStandardCodeAttachmentIndexEntry();
            }
            return result;
        }

        /// <summary>
        /// Sucht aus der Attachmentliste das Simulationsprogramm zum Knoten heraus.
        /// </summary>
        /// <returns>
        /// Der Index-Eintrag des Simulationsprogramms oder null.
        /// </returns>
        public GerIndexEntry GetSimulationCodeAttachmentIndexEntry()
        {
			for (int i = 0; i < AttachmentIndex.Count; i++)
			{
				// Only VISSIM_FILES entries are considered. For the three listed families the file
				// must end in .EXE, in any case; other families never match.
				if (AttachmentIndex[i].FiletypeName == "VISSIM_FILES")
				{
					string extension = Path.GetExtension(AttachmentIndex[i].Filename);
					extension = extension.ToUpper();
					switch (this.SteuergeraeteFamilie)
					{
						case SteuergeraeteFamilie.FAM_C800_0:
							if (extension == ".EXE")
							{
								return AttachmentIndex[i];
							}
							break;

						case SteuergeraeteFamilie.FAM_MGeraet_1:
							if (extension == ".EXE")
							{
								return AttachmentIndex[i];
							}
							break;

						case SteuergeraeteFamilie.FAM_C900_4:
							if (extension == ".EXE")
							{
                                return AttachmentIndex[i];
							}
							break;
					}
				}
			}			
            return null;
        }

		/// <summary>
		/// Gets the attachment index of a MOD-file that may be attached to the KontenVersion.
		/// </summary>
		/// <returns>The attachment index entry for the MOD-file, if existing. <c>null</c> if no attachment is found.</returns>
		public GerIndexEntry GetModAttachmentIndexEntry()
		{
			foreach (GerIndexEntry index in AttachmentIndex)
			{
				// Only the first TL_FILE entry is examined. If its extension is not .MOD, the loop
				// breaks and null is returned, even when a later TL_FILE entry would match.
				if (index.FiletypeName == "TL_FILE")
				{
					string extension = Path.GetExtension(index.Filename).ToUpper();
					if (extension == ".MOD")
					{
						return index;
					}
					break;
				}
			}
			return null;
		}
        /// <summary>
        /// sucht einen dem Knoten zugewiesenen Anhang anhand seines Dateinamens 
        /// </summary>
        /// <param name="fileName">der zu suchende Dateiname</param>
        /// <returns>das gefundene Attachment, im Falle der Fehlens null</returns>
        public Attachment FindAttachmentByFileName(string fileName)
        {
			foreach (GerIndexEntry i in AttachmentIndex)
			{
				String name = i.Filename.ToLower();
				String file = fileName.ToLower();
				// Names are compared after lowering both, so the match ignores case. Entries
				// marked Deleted are skipped, and the as cast gives null for a target that is not
				// an Attachment.
				if (!i.Deleted && name.Equals(file))
				{
					return i.HardReference as Attachment;
				}
			}
			return null;
        }

        /// <summary>
        /// Prüft, ob der freie Parameter "DataNotIdentified" gesetzt ist.
        /// </summary>
        /// <returns></returns>
		public bool DataNotIdentified()
		{
            // The value must be a string that bool.Parse accepts, such as "True" or "false". Any
            // other text makes bool.Parse throw FormatException, and a non-string value makes the
            // cast throw.
            return (FreeParam != null) && FreeParam.ContainsKey("DataNotIdentified") && bool.Parse((string)FreeParam.GetValue("DataNotIdentified"));
        }
		#endregion
		#region IQuantServerObject-Schnittstelle
		
		/// <summary>
        /// Ruft den Index-Datensatz zu der KonotenVersion ab
        /// </summary>
        /// <returns>
        /// KnotenVersionIndexDate
        /// </returns>
		protected override CoreIndexData CreateCoreIndexData() 
		{
			CoreIndexData indexData = base.CreateCoreIndexData();
			// The base record is filled first, and then the enum members are stored in the index
			// record as their int values.
			indexData.SteuergeraeteFamilie = (int) this.SteuergeraeteFamilie;
			indexData.Steuergeraetetyp = (int) this.Steuergeraetetyp;
			indexData.SteuergeraetetypName = SteuergeraetetypName;
			indexData.Steuerprinzip = (int) Steuerprinzip;
			indexData.UebertragungsTyp = (int) UebertragungsTyp;

			return indexData;		
		} 

		#endregion

		#region Backward compatibility to GUI V14-1 (VLT 6.6.8.2)
        /// <summary>
        /// Deserializiert die Richtlinie.
        /// </summary>
        /// <param name="richtlinie"></param>
        /// <returns></returns>
        private Richtlinie OnGetRichtlinie(Richtlinie richtlinie) 
        {
            // Identity: the stored field is returned as is.
            return richtlinie;
        }
		/// <summary>
        /// Serializiert die Richtlinie.
        /// </summary>
        /// <param name="richtlinie"></param>
        /// <returns></returns>
        private Richtlinie OnSetRichtlinie(Richtlinie richtlinie)
        {
            // A known Richtlinie also sets guidelineField to its int value, so a member whose
            // value is n leaves Guideline reading n. UNKNOWN_9999 leaves guidelineField untouched,
            // so an undefined int stored there survives.
            if (richtlinie != Richtlinie.UNKNOWN_9999)
            {
                guidelineField = (int)richtlinie;
            }
            return richtlinie;
        }

        /// <summary>
        /// Deserializiert die Guideline.
        /// </summary>
        /// <param name="guideline"></param>
        /// <returns></returns>
        private int OnGetGuideline(int guideline)
        {
            return guideline;
        }
        /// <summary>
        /// Serializiert die Guideline.
        /// </summary>
        /// <param name="guideline"></param>
        /// <returns></returns>
        private int OnSetGuideline(int guideline)
        {
            // Ist der Wert in der Richtlinie nicht definiert, wird die Richtlinie auf unbekannt gesetzt.
            if (!Enum.IsDefined(typeof(Richtlinie), guideline))
            {
                // Assigned straight to the field, so no change is reported for Richtlinie and
                // OnSetRichtlinie is not called. The int itself is returned unchanged either way.
                richtlinieField = Richtlinie.UNKNOWN_9999;
            }
            return guideline;
        }
		#endregion
		#region Hack because serializer throws exception
		/// <summary>
        /// Deserializiert den SteuergeraeteTyp.
        /// </summary>
        /// <param name="steuergeraeteTyp"></param>
        /// <returns></returns>
        private SteuergeraeteTyp OnGetSteuergeraetetyp(SteuergeraeteTyp steuergeraeteTyp)
        {
				return steuergeraeteTyp;
        }
		/// <summary>
        /// Serializiert den SteuergeraeteTyp
        /// </summary>
        /// <param name="steuergeraeteTyp"></param>
        /// <returns></returns>
        private SteuergeraeteTyp OnSetSteuergeraetetyp(SteuergeraeteTyp steuergeraeteTyp)
        {
            if (steuergeraeteTyp != SteuergeraeteTyp.UNKNOWN_9999)
            {
                // Mirrors OnSetRichtlinie: a known type writes its int into controllerTypeField,
                // and UNKNOWN_9999 leaves the int as it was.
                controllerTypeField = (int)steuergeraeteTyp;
            }
            return steuergeraeteTyp;
    }

        /// <summary>
        /// Deserializiert den steuergeraeteTyp.
        /// </summary>
        /// <param name="controllerType"></param>
        /// <returns></returns>
        private int OnGetControllerType(int controllerType)
        {
            return controllerType;
        }
        /// <summary>
        /// Serializiert den steuergeraeteTyp.
        /// </summary>
        /// <param name="controllerType"></param>
        /// <returns></returns>
        private int OnSetControllerType(int controllerType)
        {
            // Ist der Wert im SteuergeraeteTyp nicht definiert, wird der Typ auf unbekannt gesetzt.
            if (!Enum.IsDefined(typeof(SteuergeraeteTyp), controllerType))
            {
                // Enum.IsDefined checks the int against the members of SteuergeraeteTyp. Only an
                // undefined int changes the enum field, to UNKNOWN_9999.
                steuergeraetetypField = SteuergeraeteTyp.UNKNOWN_9999;
            }
            return controllerType;
        }

        /// <summary>
        /// Deserializiert den Uebertragungstyp.
        /// </summary>
        /// <param name="uebertragungstyp"></param>
        /// <returns></returns>
        private Uebertragungstyp OnGetUebertragungsTyp(Uebertragungstyp uebertragungstyp)
        {
            return uebertragungstyp;
        }
        /// <summary>
        /// Serializiert den Uebertragungstyp
        /// </summary>
        /// <param name="uebertragungstyp"></param>
        /// <returns></returns>
        private Uebertragungstyp OnSetUebertragungsTyp(Uebertragungstyp uebertragungstyp)
        {
            if (uebertragungstyp != Uebertragungstyp.UNKNOWN_9999)
            {
                // Same rule as the other enum helpers, writing into communicationTypeField.
                communicationTypeField = (int)uebertragungstyp;
            }
            return uebertragungstyp;
        }
        /// <summary>
        /// Deserializiert den Uebertragungstyp.
        /// </summary>
        /// <param name="communicationType"></param>
        /// <returns></returns>
        private int OnGetCommunicationType(int communicationType)
        {
            return communicationType;
        }
        /// <summary>
        /// Serializiert den Uebertragungstyp.
        /// </summary>
        /// <param name="communicationType"></param>
        /// <returns></returns>
        private int OnSetCommunicationType(int communicationType)
        {
            // Ist der Wert im Uebertragungstyp nicht definiert, wird der Typ auf unbekannt gesetzt.
            if (!Enum.IsDefined(typeof(Uebertragungstyp), communicationType))
            {
                // An int with no Uebertragungstyp member resets uebertragungsTypField to
                // UNKNOWN_9999. A defined int leaves the enum field unchanged, so
                // CommunicationType and UebertragungsTyp can disagree until the enum is also
                // assigned.
                uebertragungsTypField = Uebertragungstyp.UNKNOWN_9999;
            }
            return communicationType;
        }
        #endregion
	}
}
