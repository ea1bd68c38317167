/*
 * Keeps one set of intersection-level default settings as an XML-serializable configuration
 * object: vehicle types, colours, flow types, HBS parameters, signalling types, detector types,
 * intergreen calculation settings and several timing values. The setter of each XML-mapped
 * property reports the old and new value through change, and the list getters create an empty list
 * on first read and report that as well. FastCopy duplicates a whole instance by calling FastCopy
 * on each nested object. CopyIntoBySelection copies chosen groups into another instance; it stores
 * the target and its two flags in private fields that the private Copy helpers read, so those
 * helpers only work after it has set them. Lookup helpers find or create flow types and find
 * colours and signalling defaults, while the Richtlinie and Guideline setters keep each other
 * partly in step.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger.logic.model;
using JetBrains.Annotations;

namespace com.telririo.datamodel.ger
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	public class VorbelegungenKnotenVersion : Vorbelegungen
	{
		private Fahrzeugtypen fahrzeugtypenField;

		private FahrzeugtypenCh fahrzeugtypenChField;

		private GerConfigObjectList<Farbe> farbeListField;

		private GerConfigObjectList<Flusstyp> flusstypListField;

		private HbsAllgemeineParameter hbsAllgemeineParameterField;

		private HbsAngleichungsfaktoren hbsAngleichungsfaktorenField;

		private HbsFolgezeitLuecken hbsFolgezeitLueckenField;

		private HbsGrenzzeitLuecken hbsGrenzzeitLueckenField;

		private HbsWartezeitKlasse hbsWartezeitKlasseField;

		private Richtlinie richtlinieField;

		private bool linksverkehrField;

		private int timeAdvanceForPedestrian_100msField;

		private int debouncetime_100msField;

		private GerBasicList<SignalisierungstypVorbelegung> signalisierungstypListField;

		private UmrechnungsFaktoren umrechnungsfaktorenField;

		private ZZBerechnungRundung zzBerechnungRundungField;

		private ZZBerechnungOptionen zzBerechnungOptionenField;

		private GerConfigObjectList<GerConfigObject> detPlausiRangeMetaDataListField;

		private GerConfigObjectList<DetektorVorbelegung> detektortypListField;

		private DemandExtendDefaults demandExtendField;

		/// <summary>
		/// Target of the running CopyIntoBySelection call, read by all private Copy helpers and by
		/// EnsureObjectInitialization; it stays set after that call returns.
		/// </summary>
		private VorbelegungenKnotenVersion _target;

		/// <summary>
		/// When true, copied objects get new ConfigIDs and the target is named as a copy; set by
		/// CopyIntoBySelection.
		/// </summary>
		private bool _newConfigIds;

		/// <summary>
		/// When true, the copy helpers clear the target's lists before copying; otherwise copied
		/// items are appended to what the target already holds.
		/// </summary>
		private bool _overwriteData;

	    /// <summary>
	    /// These four initial values are assigned again in OnDeserializing, so a change to one of
	    /// them has to be made in both places.
	    /// </summary>
	    private int guidelineField = 9999;

	    private int systemtakt_msField = 1000;

	    private AfdModulationType afdModulationField = AfdModulationType.FFSK4DATA_41;

	    private int ptReplayDetection_100msField = 50;

		public VorbelegungenKnotenVersion()
		{
			// DemandExtend is the only nested object created here; the others stay null until
			// initialize, InitializeNullObjects or a copy fills them.
			DemandExtend = new DemandExtendDefaults();
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public Fahrzeugtypen Fahrzeugtypen
		{
			get { return fahrzeugtypenField; }
			set
			{
				// The old value is captured before the assignment so change receives both values;
				// every setter below follows the same pattern.
				object oldValue = fahrzeugtypenField;
				fahrzeugtypenField = value;
				change("Fahrzeugtypen", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public FahrzeugtypenCh FahrzeugtypenCh
		{
			get { return fahrzeugtypenChField; }
			set
			{
				object oldValue = fahrzeugtypenChField;
				fahrzeugtypenChField = value;
				change("FahrzeugtypenCh", oldValue, value);
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Farbe> FarbeList
		{
			get
			{
				// The getter never returns null. A missing list is created and reported as a
				// change from null, so merely reading the property on a fresh instance raises a
				// change notification.
				if (farbeListField == null)
				{
					farbeListField = new GerConfigObjectList<Farbe>();
					change("FarbeList", null, farbeListField);
				}
				return farbeListField;
			}
			set
			{
				object oldValue = farbeListField;
				farbeListField = value;
				change("FarbeList", oldValue, value);
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Flusstyp> FlusstypList
		{
			get
			{
				if (flusstypListField == null)
				{
					flusstypListField = new GerConfigObjectList<Flusstyp>();
					change("FlusstypList", null, flusstypListField);
				}
				return flusstypListField;
			}
			set
			{
				object oldValue = flusstypListField;
				flusstypListField = value;
				change("FlusstypList", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HbsAllgemeineParameter HbsAllgemeineParameter
		{
			get { return hbsAllgemeineParameterField; }
			set
			{
				object oldValue = hbsAllgemeineParameterField;
				hbsAllgemeineParameterField = value;
				change("HbsAllgemeineParameter", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HbsAngleichungsfaktoren HbsAngleichungsfaktoren
		{
			get { return hbsAngleichungsfaktorenField; }
			set
			{
				object oldValue = hbsAngleichungsfaktorenField;
				hbsAngleichungsfaktorenField = value;
				change("HbsAngleichungsfaktoren", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HbsFolgezeitLuecken HbsFolgezeitLuecken
		{
			get { return hbsFolgezeitLueckenField; }
			set
			{
				object oldValue = hbsFolgezeitLueckenField;
				hbsFolgezeitLueckenField = value;
				change("HbsFolgezeitLuecken", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HbsGrenzzeitLuecken HbsGrenzzeitLuecken
		{
			get { return hbsGrenzzeitLueckenField; }
			set
			{
				object oldValue = hbsGrenzzeitLueckenField;
				hbsGrenzzeitLueckenField = value;
				change("HbsGrenzzeitLuecken", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public HbsWartezeitKlasse HbsWartezeitKlasse
		{
			get { return hbsWartezeitKlasseField; }
			set
			{
				object oldValue = hbsWartezeitKlasseField;
				hbsWartezeitKlasseField = value;
				change("HbsWartezeitKlasse", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public Richtlinie Richtlinie
		{
			// Passes through OnGetRichtlinie, which returns the stored value unchanged.
			get { return OnGetRichtlinie(richtlinieField); }
			set
			{
				object oldValue = richtlinieField;
				// OnSetRichtlinie also writes the numeric value into guidelineField for every
				// value except UNKNOWN_9999. That field is written directly, so no separate
				// Guideline change is reported.
				richtlinieField = OnSetRichtlinie(value);
				change("Richtlinie", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int Guideline
		{
			// Passes through OnGetGuideline, which returns the stored value unchanged.
			get { return OnGetGuideline(guidelineField); }
			set
			{
				object oldValue = guidelineField;
				// OnSetGuideline resets richtlinieField to UNKNOWN_9999 when the number is not a
				// defined Richtlinie value. A defined number leaves richtlinieField as it was.
				guidelineField = OnSetGuideline(value);
				change("Guideline", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public bool Linksverkehr
		{
			get { return linksverkehrField; }
			set
			{
				object oldValue = linksverkehrField;
				linksverkehrField = value;
				change("Linksverkehr", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int Systemtakt_ms
		{
			get { return systemtakt_msField; }
			set
			{
				object oldValue = systemtakt_msField;
				systemtakt_msField = value;
				change("Systemtakt_ms", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int TimeAdvanceForPedestrian_100ms
		{
			get { return timeAdvanceForPedestrian_100msField; }
			set
			{
				object oldValue = timeAdvanceForPedestrian_100msField;
				timeAdvanceForPedestrian_100msField = value;
				change("TimeAdvanceForPedestrian_100ms", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public AfdModulationType AfdModulation
		{
			get { return afdModulationField; }
			set
			{
				object oldValue = afdModulationField;
				afdModulationField = value;
				change("AfdModulation", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int PtReplayDetection_100ms
		{
			get { return ptReplayDetection_100msField; }
			set
			{
				object oldValue = ptReplayDetection_100msField;
				ptReplayDetection_100msField = value;
				change("PtReplayDetection_100ms", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public int Debouncetime_100ms
		{
			get { return debouncetime_100msField; }
			set
			{
				object oldValue = debouncetime_100msField;
				debouncetime_100msField = value;
				change("Debouncetime_100ms", oldValue, value);
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public GerBasicList<SignalisierungstypVorbelegung> SignalisierungstypList
		{
			get
			{
				if (signalisierungstypListField == null)
				{
					signalisierungstypListField = new GerBasicList<SignalisierungstypVorbelegung>();
					change("SignalisierungstypList", null, signalisierungstypListField);
				}
				return signalisierungstypListField;
			}
			set
			{
				object oldValue = signalisierungstypListField;
				signalisierungstypListField = value;
				change("SignalisierungstypList", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public UmrechnungsFaktoren Umrechnungsfaktoren
		{
			get { return umrechnungsfaktorenField; }
			set
			{
				object oldValue = umrechnungsfaktorenField;
				umrechnungsfaktorenField = value;
				change("Umrechnungsfaktoren", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ZZBerechnungRundung ZzBerechnungRundung
		{
			get { return zzBerechnungRundungField; }
			set
			{
				object oldValue = zzBerechnungRundungField;
				zzBerechnungRundungField = value;
				change("ZzBerechnungRundung", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public ZZBerechnungOptionen ZzBerechnungOptionen
		{
			get { return zzBerechnungOptionenField; }
			set
			{
				object oldValue = zzBerechnungOptionenField;
				zzBerechnungOptionenField = value;
				change("ZzBerechnungOptionen", oldValue, value);
			}
		}

		[XmlElement("DetPlausiRangeMetaDataList", Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<GerConfigObject> DetPlausiRangeMetaDataList
		{
			get
			{
				if (detPlausiRangeMetaDataListField == null)
				{
					detPlausiRangeMetaDataListField = new GerConfigObjectList<GerConfigObject>();
					change("DetPlausiRangeMetaDataList", null, detPlausiRangeMetaDataListField);
				}
				return detPlausiRangeMetaDataListField;
			}
			set
			{
				object oldValue = detPlausiRangeMetaDataListField;
				detPlausiRangeMetaDataListField = value;
				change("DetPlausiRangeMetaDataList", oldValue, value);
			}
		}

		[XmlElement("DetektortypList", Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<DetektorVorbelegung> DetektortypList
		{
			get
			{
				if (detektortypListField == null)
				{
					detektortypListField = new GerConfigObjectList<DetektorVorbelegung>();
					change("DetektortypList", null, detektortypListField);
				}
				return detektortypListField;
			}
			set
			{
				object oldValue = detektortypListField;
				detektortypListField = value;
				change("DetektortypList", oldValue, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public DemandExtendDefaults DemandExtend
		{
			get { return demandExtendField; }
			set
			{
				object oldValue = demandExtendField;
				demandExtendField = value;
				change("DemandExtend", oldValue, value);
			}
		}

		/// <summary>
		/// Copies the base part first, then gives the target its own instance of each nested object
		/// through that object's FastCopy(pRef). A null nested object on the source leaves the
		/// target's value untouched rather than clearing it.
		/// </summary>
		public static void FastCopy(VorbelegungenKnotenVersion source, VorbelegungenKnotenVersion target, GerConfigElementReference pRef)
		{
			Vorbelegungen.FastCopy(source, target, pRef);
			if (source.Fahrzeugtypen != null)
			{
				target.Fahrzeugtypen = (Fahrzeugtypen)source.Fahrzeugtypen.FastCopy(pRef);
			}
			if (source.FahrzeugtypenCh != null)
			{
				target.FahrzeugtypenCh = (FahrzeugtypenCh)source.FahrzeugtypenCh.FastCopy(pRef);
			}
			// Items are appended to the target list, so anything already in the target stays.
			// Reading a source list creates it if it was absent, which raises a change on the
			// source.
			if (source.FarbeList != null)
			{
				foreach (Farbe farbe in source.FarbeList)
				{
					target.FarbeList.Add((Farbe)farbe.FastCopy(pRef));
				}
			}
			if (source.FlusstypList != null)
			{
				foreach (Flusstyp flusstyp in source.FlusstypList)
				{
					target.FlusstypList.Add((Flusstyp)flusstyp.FastCopy(pRef));
				}
			}
			if (source.HbsAllgemeineParameter != null)
			{
				target.HbsAllgemeineParameter = (HbsAllgemeineParameter)source.HbsAllgemeineParameter.FastCopy(pRef);
			}
			if (source.HbsAngleichungsfaktoren != null)
			{
				target.HbsAngleichungsfaktoren = (HbsAngleichungsfaktoren)source.HbsAngleichungsfaktoren.FastCopy(pRef);
			}
			if (source.HbsFolgezeitLuecken != null)
			{
				target.HbsFolgezeitLuecken = (HbsFolgezeitLuecken)source.HbsFolgezeitLuecken.FastCopy(pRef);
			}
			if (source.HbsGrenzzeitLuecken != null)
			{
				target.HbsGrenzzeitLuecken = (HbsGrenzzeitLuecken)source.HbsGrenzzeitLuecken.FastCopy(pRef);
			}
			if (source.HbsWartezeitKlasse != null)
			{
				target.HbsWartezeitKlasse = (HbsWartezeitKlasse)source.HbsWartezeitKlasse.FastCopy(pRef);
			}
			// The order matters. Richtlinie first sets the target's guidelineField from the enum.
			// Guideline then overwrites it with the source's number and marks Richtlinie as
			// UNKNOWN_9999 if that number is not a defined value, so the target ends with the
			// source's guideline number either way.
			target.Richtlinie = source.Richtlinie;
			target.Guideline = source.Guideline;
			target.Linksverkehr = source.Linksverkehr;
			target.Systemtakt_ms = source.Systemtakt_ms;
			target.TimeAdvanceForPedestrian_100ms = source.TimeAdvanceForPedestrian_100ms;
			target.AfdModulation = source.AfdModulation;
			target.PtReplayDetection_100ms = source.PtReplayDetection_100ms;
			target.Debouncetime_100ms = source.Debouncetime_100ms;
			if (source.SignalisierungstypList != null)
			{
				foreach (SignalisierungstypVorbelegung sigTyp in source.SignalisierungstypList)
				{
					target.SignalisierungstypList.Add((SignalisierungstypVorbelegung)sigTyp.FastCopy(pRef));
				}
			}
			if (source.Umrechnungsfaktoren != null)
			{
				target.Umrechnungsfaktoren = (UmrechnungsFaktoren)source.Umrechnungsfaktoren.FastCopy(pRef);
			}
			if (source.ZzBerechnungRundung != null)
			{
				target.ZzBerechnungRundung = (ZZBerechnungRundung)source.ZzBerechnungRundung.FastCopy(pRef);
			}
			if (source.ZzBerechnungOptionen != null)
			{
				target.ZzBerechnungOptionen = (ZZBerechnungOptionen)source.ZzBerechnungOptionen.FastCopy(pRef);
			}
			if (source.DetPlausiRangeMetaDataList != null)
			{
				foreach (GerConfigObject metaData in source.DetPlausiRangeMetaDataList)
				{
					target.DetPlausiRangeMetaDataList.Add((GerConfigObject)metaData.FastCopy(pRef));
				}
			}
			if (source.DetektortypList != null)
			{
				foreach (DetektorVorbelegung detektortyp in source.DetektortypList)
				{
					target.DetektortypList.Add((DetektorVorbelegung)detektortyp.FastCopy(pRef));
				}
			}
			if (source.DemandExtend != null)
			{
				target.DemandExtend = (DemandExtendDefaults)source.DemandExtend.FastCopy(pRef);
			}
			// The reference is copied only when a reference was passed in and the source has one.
			// The parameterless FastCopy passes this.pRef, so it copies the reference whenever the
			// source has one.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		public override object FastCopy()
		{
			// The new instance already holds a DemandExtend from the constructor; the static copy
			// replaces it whenever the source has one.
			VorbelegungenKnotenVersion copy = new VorbelegungenKnotenVersion();
			FastCopy(this, copy, this.pRef);
			return copy;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			VorbelegungenKnotenVersion copy = new VorbelegungenKnotenVersion();
			FastCopy(this, copy, pRef);
			return copy;
		}

	    /// <summary>
	    /// Serializers that honour OnDeserializing create the object without running its
	    /// constructor, so the field initializers do not apply and these defaults are set here
	    /// before the stored values are read in. The assignments go through the setters, so they
	    /// call change, and Guideline goes through OnSetGuideline, which can also reset Richtlinie.
	    /// </summary>
	    [OnDeserializing]
	    private void OnDeserializing(StreamingContext c)
	    {
	        Guideline = 9999;
	        Systemtakt_ms = 1000;
	        AfdModulation = AfdModulationType.FFSK4DATA_41;
	        PtReplayDetection_100ms = 50;
	    }

	    /// <summary>
	    /// This is a logic object holding all necessary operations to work with the HBS2015 properties in this configuration object
	    /// </summary>
	    [XmlIgnore]
	    public DefaultsHbs2015Intersection Hbs2015
	    {
	        get
	        {
	            // Created on first read and never serialized or copied by FastCopy, so every
	            // deserialized or copied instance starts with a fresh one.
	            if (_hbs2015 == null)
	            {
	                _hbs2015 = new DefaultsHbs2015Intersection();
	            }

	            return _hbs2015;
	        }
	        set { _hbs2015 = value; }
	    }

	    [NonSerialized]
	    private DefaultsHbs2015Intersection _hbs2015;

		public override string getPrefix()
		{
			// The prefix text is looked up by its translation key rather than stored on the
			// object.
			return NlsTranslate("Prefix_VorbelegungenKnotenVersion");
		}

		public override string GetGuiIdentifier()
		{
			return this.Name;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// Assigned through the property, so OnSetRichtlinie also stores this value's number in
			// guidelineField.
			this.Richtlinie = com.telririo.datamodel.ger.Richtlinie.RL_KEINE_0;
		}

		public override void initialize()
		{
			base.initialize();

			// Each nested object is handed over with a lambda that assigns through the property,
			// so any object passed to it is reported through change. These are the same eleven
			// objects that InitializeNullObjects covers.
			this.InitializeCoreObject<DemandExtendDefaults>(obj => this.DemandExtend = obj);
			this.InitializeCoreObject<Fahrzeugtypen>(obj => this.Fahrzeugtypen = obj);
			this.InitializeCoreObject<FahrzeugtypenCh>(obj => this.FahrzeugtypenCh = obj);
			this.InitializeCoreObject<ZZBerechnungRundung>(obj => this.ZzBerechnungRundung = obj);
			this.InitializeCoreObject<ZZBerechnungOptionen>(obj => this.ZzBerechnungOptionen = obj);
			this.InitializeCoreObject<UmrechnungsFaktoren>(obj => this.Umrechnungsfaktoren = obj);
			this.InitializeCoreObject<HbsAllgemeineParameter>(obj => this.HbsAllgemeineParameter = obj);
			this.InitializeCoreObject<HbsAngleichungsfaktoren>(obj => this.HbsAngleichungsfaktoren = obj);
			this.InitializeCoreObject<HbsFolgezeitLuecken>(obj => this.HbsFolgezeitLuecken = obj);
			this.InitializeCoreObject<HbsGrenzzeitLuecken>(obj => this.HbsGrenzzeitLuecken = obj);
			this.InitializeCoreObject<HbsWartezeitKlasse>(obj => this.HbsWartezeitKlasse = obj);
			
		}

	    public Farbe GetFarbe([CanBeNull] int? code)
	    {
	        // A null code returns null without searching. Otherwise the first colour in list order
	        // whose AsIntCode equals the code is returned, or null if there is none.
	        return code == null ? null : FarbeList.FirstOrDefault(f => f.AsIntCode() == code);
	    }

	    public Flusstyp GetFlusstyp([CanBeNull] double? anfahrBeschleunigungMSs, [CanBeNull] double? bremsBeschleunigungMSs, FlusstypType fahrzeugzuordnung, [CanBeNull] int? geschwindigkeitKmH, [CanBeNull] int? geschwindigkeitMaxKmH, [CanBeNull] int? geschwindigkeitMinKmH)
	    {

	        // An existing flow type that matches every given criterion is reused; a new one is
	        // built only when none matches.
	        var flusstyp = GetExistingFlusstyp(anfahrBeschleunigungMSs, bremsBeschleunigungMSs, fahrzeugzuordnung, geschwindigkeitKmH, geschwindigkeitMaxKmH, geschwindigkeitMinKmH);

	        if (flusstyp != null)
	        {
	            return flusstyp;
	        }

	        var newType = new Flusstyp();
            // The new flow type takes a copy of this object's reference and is initialized before
            // it is added, so its defaults exist before the arguments override them.
            newType.pRef = pRef.Copy();
                
            newType.initialize();
                
	        FlusstypList.Add(newType);

                
	        // Nr is assigned after the item has been added, so nextFreeNr runs on a list that
	        // already contains the new item. GuiNr is set to the same number.
	        newType.Nr = FlusstypList.nextFreeNr();
	        newType.GuiNr = newType.Nr;
                
	        // The name is the translated vehicle assignment followed by a space and Nr. With Nr 3
	        // it reads "<translated text> 3", and ShortName is derived from that name.
	        newType.Name = NlsTranslate(typeof(FlusstypType), fahrzeugzuordnung) + " " + newType.Nr;
	        newType.ShortName = newType.shortenNameToShortName(newType.Name);
                
	        newType.Fahrzeugzuordnung = fahrzeugzuordnung;

	        // Only non-null arguments override the values left by initialize; a null argument
	        // keeps the default.
	        if (anfahrBeschleunigungMSs != null)
	        {
	            newType.AnfahrBeschleunigung_m_ss = anfahrBeschleunigungMSs;
	        }

	        if (bremsBeschleunigungMSs != null)
	        {
	            newType.BremsBeschleunigung_m_ss = bremsBeschleunigungMSs;
	        }

	        if (geschwindigkeitKmH != null)
	        {
	            newType.Geschwindigkeit_km_h = geschwindigkeitKmH;
	        }

	        if (geschwindigkeitMaxKmH != null)
	        {
	            newType.GeschwindigkeitMax_km_h = geschwindigkeitMaxKmH;
	        }

	        if (geschwindigkeitMinKmH != null)
	        {
	            newType.GeschwindigkeitMin_km_h = geschwindigkeitMinKmH;
	        }

	        // When no maximum was given and the default maximum is below the speed, the maximum is
	        // raised to the speed. For example, speed 50 with a default maximum of 40 gives a
	        // maximum of 50. If either value is null the lifted comparison is false and nothing
	        // changes; the minimum below is handled the same way.
	        if (geschwindigkeitMaxKmH == null && newType.GeschwindigkeitMax_km_h < newType.Geschwindigkeit_km_h)
	        {
	            newType.GeschwindigkeitMax_km_h = newType.Geschwindigkeit_km_h;
	        }
	        if (geschwindigkeitMinKmH == null && newType.GeschwindigkeitMin_km_h > newType.Geschwindigkeit_km_h)
	        {
	            newType.GeschwindigkeitMin_km_h = newType.Geschwindigkeit_km_h;
	        }
            
	        return newType;
	    }

	    public Flusstyp GetExistingFlusstyp([CanBeNull] double? anfahrBeschleunigungMSs, [CanBeNull] double? bremsBeschleunigungMSs, FlusstypType fahrzeugzuordnung, [CanBeNull] int? geschwindigkeitKmH, [CanBeNull] int? geschwindigkeitMaxKmH, [CanBeNull] int? geschwindigkeitMinKmH)
	    {
	        // A null criterion acts as a wildcard, while the vehicle assignment must always match.
	        // Values are compared for exact equality, so doubles 1.0 and 1.0000001 do not match.
	        // The first match in list order wins, and null is returned if there is none.
	        foreach (var flusstyp in FlusstypList)
	        {
	            if (anfahrBeschleunigungMSs != null)
	            {
	                if (anfahrBeschleunigungMSs != flusstyp.AnfahrBeschleunigung_m_ss)
	                {
	                    continue;
	                }
	            }

	            if (bremsBeschleunigungMSs != null)
	            {
	                if (bremsBeschleunigungMSs != flusstyp.BremsBeschleunigung_m_ss)
	                {
	                    continue;
	                }
	            }

	            if (fahrzeugzuordnung != flusstyp.Fahrzeugzuordnung)
	            {
	                continue;
	            }

	            if (geschwindigkeitKmH != null)
	            {
	                if (geschwindigkeitKmH != flusstyp.Geschwindigkeit_km_h)
	                {
	                    continue;
	                }
	            }
	            if (geschwindigkeitMaxKmH != null)
	            {
	                if (geschwindigkeitMaxKmH != flusstyp.GeschwindigkeitMax_km_h)
	                {
	                    continue;
	                }
	            }

	            if (geschwindigkeitMinKmH != null)
	            {
	                if (geschwindigkeitMinKmH != flusstyp.GeschwindigkeitMin_km_h)
	                {
	                    continue;
	                }
	            }

	            if (flusstyp.AnfahrBeschleunigung_m_ss == null)
	            {
	                flusstyp.AnfahrBeschleunigung_m_ss = anfahrBeschleunigungMSs;
	            }

	            if (flusstyp.BremsBeschleunigung_m_ss == null)
	            {
	                flusstyp.BremsBeschleunigung_m_ss = bremsBeschleunigungMSs;
	            }

	            return flusstyp;
	        }
	        
	        return null;
	    }

		public SignalisierungstypVorbelegung GetSigTyp(Signalgruppe sg)
		{
			// Returns the first entry whose SgTyp and SgDetailTyp both equal those of the signal
			// group, or null if there is none.
			foreach (SignalisierungstypVorbelegung sigTypVorbelegung in SignalisierungstypList)
			{
				if (sigTypVorbelegung.SgTyp == sg.SgTyp && sigTypVorbelegung.SgDetailTyp == sg.SgDetailTyp)
				{
					return sigTypVorbelegung;
				}
			}
			return null;
		}

		public SignalisierungstypVorbelegung GetSigTypToSequence(SignalgruppenTyp sgTyp, Signalfolge sf)
		{
		    // Returns the first entry with the same SgTyp that holds a sequence of matching
		    // element images, or null if there is none.
		    return SignalisierungstypList.FirstOrDefault(typ => typ.SgTyp.Equals(sgTyp) && ExistsSequenceInSigTypVorbelegung(typ, sf));
		}

		private bool ExistsSequenceInSigTypVorbelegung(SignalisierungstypVorbelegung sigTypVorbelegung, Signalfolge sf)
		{
			// True as soon as one stored sequence matches; an entry with an empty SignalfolgeList
			// never matches.
			foreach (Signalfolge sfVorbelegung in sigTypVorbelegung.SignalfolgeList)
			{
				if (CompareSignalfolgenExceptDauer(sfVorbelegung, sf))
				{
					return true;
				}
			}
			return false;
		}

		private bool CompareSignalfolgenExceptDauer(Signalfolge sfVorbelegung, Signalfolge sf)
		{
			// Sequences of different length never match. The length check also keeps the index
			// loop inside both lists.
			if (sfVorbelegung.ElementList.Count != sf.ElementList.Count)
			{
				return false;
			}

			// Elements are compared pairwise by position, so order matters: red then green does
			// not match green then red. Only Signalbild and FestesBild are compared, and no other
			// element property is looked at.
			for (int i = 0; i < sf.ElementList.Count; ++i)
			{
				SignalfolgenElement sfeVorbelegung = sfVorbelegung.ElementList[i];
				SignalfolgenElement sfe = sf.ElementList[i];

				if (sfeVorbelegung.Signalbild != sfe.Signalbild || sfeVorbelegung.FestesBild != sfe.FestesBild)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Gets a list of all available signal group types <see cref="SignalgruppenTyp"/> in the defaults which can be used for an <see cref="sX"/> <see cref="Signalgruppe"/>.
		/// </summary>
		public System.Collections.Generic.IList<SignalgruppenTyp> AvailableSignalgroupsTypesForSx
		{
			get
			{
				// Builds a new list on every read: allowed entries, their SgTyp values without
				// duplicates, sorted by numeric enum value.
				return this.SignalisierungstypList
					.Where(IsTypeAllowedForsX)
					.Select(sg => sg.SgTyp)
					.Distinct()
					.OrderBy(typ => (int)typ)
					.ToList();
			}
		}

		/// <summary>
		/// Gets a list of all available signal group detail types <see cref="SignalgruppenDetailTyp"/> in the defaults which can be used for an <see cref="sX"/> <see cref="Signalgruppe"/>.
		/// </summary>
		public System.Collections.Generic.IList<SignalgruppenDetailTyp> AvailableSignalgroupsTemplateDetailTypesForSx
		{
			get
			{
				// The filter still goes by SgTyp; the detail types of the allowed entries are then
				// reduced to distinct values and sorted by numeric value.
				return this.SignalisierungstypList
					.Where(IsTypeAllowedForsX)
					.Select(sg => sg.SgDetailTyp)
					.Distinct()
                    .OrderBy(typ => (int)typ)
                    .ToList();
			}
		}

		/// <summary>
		/// Determines whether a <see cref="SignalgruppenTyp"/> is allowed for an <see cref="sX"/> Signalgroup
		/// </summary>
		private bool IsTypeAllowedForsX(SignalisierungstypVorbelegung sg)
		{
			// Only these four types are excluded, so any other value, including an enum member
			// added later, counts as allowed.
			return sg.SgTyp != SignalgruppenTyp.FU_BLINDE_10011 &&
				   sg.SgTyp != SignalgruppenTyp.OHNE_10255 &&
				   sg.SgTyp != SignalgruppenTyp.PERMISSIV_10012 &&
                   sg.SgTyp != SignalgruppenTyp.UNKNOWN_9999;
		}

		public void CopyIntoBySelection(VorbelegungenKnotenVersion target, bool newConfigIds, bool overwriteData, bool copyFahrzeugtypen, bool copyFahrzeugtypenSchweiz, bool copyFarben, bool copyFlusstypen, bool copyUmrechnungsfaktoren, bool copyHbs, bool copySignalisierungstypen, bool copyZb, bool copyDetektortypen, string user)
		{
			// The target's missing nested objects are created first so that the DemandExtend copy
			// and the Copy helpers have objects to write into.
			target.InitializeNullObjects();

			// This instance is the source. The stored target and flags drive the private helpers
			// below and stay in the fields after the method returns.
			_target = target;
			_newConfigIds = newConfigIds;
			_overwriteData = overwriteData;

			_target.Name = this.Name;
			_target.ShortName = this.ShortName;
			if (newConfigIds)
			{
				// New IDs mean the target keeps its own ConfigID and gets a "copy of" name.
				// Otherwise the source's ConfigID is taken over together with its plain names.
				_target.Name = Properties.Resources.CopyOf + " " + Name;
				_target.ShortName = Properties.Resources.CopyOf + " " + ShortName;
			}
			else
			{
				_target.ConfigID = this.ConfigID;
			}

			// These scalar values are always copied, whatever the selection flags say. Guideline
			// is not copied directly; setting Richtlinie updates the target's guideline number
			// unless the value is UNKNOWN_9999.
			_target.Nr = Nr;
			_target.GuiNr = GuiNr;
			_target.Richtlinie = Richtlinie;
			_target.Linksverkehr = Linksverkehr;
			_target.AfdModulation = AfdModulation;
			_target.Debouncetime_100ms = Debouncetime_100ms;
			_target.PtReplayDetection_100ms = PtReplayDetection_100ms;
			_target.TimeAdvanceForPedestrian_100ms = TimeAdvanceForPedestrian_100ms;
			_target.Systemtakt_ms = Systemtakt_ms;

		    // DemandExtend is always copied. The target's ConfigID is saved and restored around
		    // copyInto, so the target keeps its own ID although copyInto is called with true.
		    var oldConfigId = _target.DemandExtend.ConfigID;
			DemandExtend.copyInto(_target.DemandExtend, _target.DemandExtend.GetType(), true, _target.DemandExtend.ParentGerCoreObject.pRef, user);
		    _target.DemandExtend.ConfigID = oldConfigId;

		    if (copyFahrzeugtypen)
			{
				CopyFahgrzeugtypen(user);
			}

			if (copyFahrzeugtypenSchweiz)
			{
				// Via CopyTemplatePart a null source part sets the target part to null; otherwise
				// the target's existing object is reused and overwritten.
				CopyTemplatePart(FahrzeugtypenCh, () => _target.FahrzeugtypenCh, newValue => _target.FahrzeugtypenCh = newValue, user);
			}

			if (copyFarben)
			{
				CopyFarben(user);
			}

			if (copyFlusstypen)
			{
				CopyFlusstypen(user);
			}

			if (copyUmrechnungsfaktoren)
			{
				CopyTemplatePart(Umrechnungsfaktoren, () => _target.Umrechnungsfaktoren, newValue => _target.Umrechnungsfaktoren = newValue, user);
			}

			if (copyHbs)
			{
				CopyHbs(user);
			}

			if (copySignalisierungstypen)
			{
				CopySignalisierungstypen(user);
			}

			if (copyZb)
			{
				// Rounding settings are copied as a whole object, while the calculation options
				// are copied field by field into the target's existing options object.
				CopyTemplatePart(ZzBerechnungRundung, () => _target.ZzBerechnungRundung, newValue => _target.ZzBerechnungRundung = newValue, user);
				CopyIntegreenTimeMatrixCalculationOptions(_target);
			}

			if (copyDetektortypen)
			{
				CopyDetektortypen(user);
			}
		}

		/// <summary>
		/// Each singleton is passed with its current value and a setter lambda. The lists are not
		/// part of this because their getters create them on demand.
		/// </summary>
		public void InitializeNullObjects()
		{
			InitializeIfNull(DemandExtend, value => DemandExtend = value);
			InitializeIfNull(Fahrzeugtypen, value => Fahrzeugtypen = value);
			InitializeIfNull(FahrzeugtypenCh, value => FahrzeugtypenCh = value);
			InitializeIfNull(HbsAllgemeineParameter, value => HbsAllgemeineParameter = value);
			InitializeIfNull(HbsAngleichungsfaktoren, value => HbsAngleichungsfaktoren = value);
			InitializeIfNull(HbsFolgezeitLuecken, value => HbsFolgezeitLuecken = value);
			InitializeIfNull(HbsGrenzzeitLuecken, value => HbsGrenzzeitLuecken = value);
			InitializeIfNull(HbsWartezeitKlasse, value => HbsWartezeitKlasse = value);
			InitializeIfNull(Umrechnungsfaktoren, value => Umrechnungsfaktoren = value);
			InitializeIfNull(ZzBerechnungOptionen, value => ZzBerechnungOptionen = value);
			InitializeIfNull(ZzBerechnungRundung, value => ZzBerechnungRundung = value);
		}

		private void CopyIntegreenTimeMatrixCalculationOptions(VorbelegungenKnotenVersion target)
		{
			// Copies exactly these fourteen options, so an option added to ZZBerechnungOptionen is
			// not copied until it is listed here. The target keeps its own options object and
			// ConfigID. Both instances need a non-null ZzBerechnungOptionen; the target's is
			// ensured at the start of CopyIntoBySelection.
			target.ZzBerechnungOptionen.DarstellungSaumbreiteFuerBezugslinien = this.ZzBerechnungOptionen.DarstellungSaumbreiteFuerBezugslinien;
			target.ZzBerechnungOptionen.DarstellungSaumbreiteFuerFurten = this.ZzBerechnungOptionen.DarstellungSaumbreiteFuerFurten;
			target.ZzBerechnungOptionen.ERadAufKfzBeruecksichtigen = this.ZzBerechnungOptionen.ERadAufKfzBeruecksichtigen;
			target.ZzBerechnungOptionen.FsInfoBeruecksichtigen = this.ZzBerechnungOptionen.FsInfoBeruecksichtigen;
			target.ZzBerechnungOptionen.FsSaumbreite_m = this.ZzBerechnungOptionen.FsSaumbreite_m;
			target.ZzBerechnungOptionen.FsSchutzweg_m = this.ZzBerechnungOptionen.FsSchutzweg_m;
			target.ZzBerechnungOptionen.MaxUebzeitenBeruecksichtigen = this.ZzBerechnungOptionen.MaxUebzeitenBeruecksichtigen;
			target.ZzBerechnungOptionen.MitSaumbreite = this.ZzBerechnungOptionen.MitSaumbreite;
			target.ZzBerechnungOptionen.MitSchutzweg = this.ZzBerechnungOptionen.MitSchutzweg;
			target.ZzBerechnungOptionen.RRadAufKfzBeruecksichtigen = this.ZzBerechnungOptionen.RRadAufKfzBeruecksichtigen;
			target.ZzBerechnungOptionen.RadAufMischspurenFeindlichZuFg = this.ZzBerechnungOptionen.RadAufMischspurenFeindlichZuFg;
			target.ZzBerechnungOptionen.RadAufMischspurenFeindlichZuRad = this.ZzBerechnungOptionen.RadAufMischspurenFeindlichZuRad;
			target.ZzBerechnungOptionen.RechtsRechtsKombiBeruecksichtigen = this.ZzBerechnungOptionen.RechtsRechtsKombiBeruecksichtigen;
			target.ZzBerechnungOptionen.ZbMitAktLpWegen = this.ZzBerechnungOptionen.ZbMitAktLpWegen;
		}

		private void CopyFahgrzeugtypen(string user)
		{
			// Behaves like CopyTemplatePart: a null source clears the target's vehicle types;
			// otherwise an existing target object is reused or a new one is created, and then it
			// is overwritten.
			if (this.Fahrzeugtypen != null)
			{
				_target.Fahrzeugtypen = EnsureObjectInitialization(_target.Fahrzeugtypen);
				CopyTemplateObject(this.Fahrzeugtypen, _target.Fahrzeugtypen, user);
			}
			else
			{
				_target.Fahrzeugtypen = null;
			}
		}

		private void CopyDetektortypen(string user)
		{
			if (_overwriteData)
			{
				// Clear everything
				_target.DetPlausiRangeMetaDataList.Clear();
				_target.DetektortypList.Clear();
			}

			// Metadata is copied before the detector types so that the plausibility ranges of the
			// cloned detectors can be pointed at the copied metadata.
			this.DetPlausiRangeMetaDataList.ForEach(a => _target.DetPlausiRangeMetaDataList.Add(a.deepCopy(_target.pRef, _newConfigIds, user) as GerConfigObject));
				
			foreach (var detektortyp in this.DetektortypList)
			{
				var clone = detektortyp.deepCopy(_target.pRef, _newConfigIds, user) as DetektorVorbelegung;
				foreach (var plausiRange in clone.PlausiRange)
				{
					// Each range is reassigned to the target's reference, so it belongs to the
					// target configuration.
					plausiRange.pRef = _target.pRef.Copy();
					if (plausiRange.MetaDataRef != null)
					{
						// The old reference is resolved by ID in the source metadata, and the copy
						// is then found in the target by Nr, which relies on the deep copy keeping
						// Nr. In append mode the target may hold more than one entry with that Nr.
						// If either lookup fails the range keeps its original reference.
						var oldMetaData = this.DetPlausiRangeMetaDataList.find(plausiRange.MetaDataRef.ID);
						if (oldMetaData != null)
						{
							var newMetaData = _target.DetPlausiRangeMetaDataList.findByNr(oldMetaData.Nr);
							if (newMetaData != null)
							{
								plausiRange.MetaDataRef = newMetaData.CreateGerBasicReference();
							}
						}
					}
				}
				_target.DetektortypList.Add(clone);
			}
		}

		private void CopySignalisierungstypen(string user)
		{
			if (_overwriteData)
			{
				_target.SignalisierungstypList.Clear();
			}

			foreach (var sig in this.SignalisierungstypList)
			{
				// Each type is deep-copied and every cloned sequence is reassigned to the target's
				// reference.
				var clone = sig.deepCopy(_target.pRef, _newConfigIds, user) as SignalisierungstypVorbelegung;
				foreach (var seq in clone.SignalfolgeList)
				{
					seq.pRef = _target.pRef.Copy();
				}

				// The standard sequence is found in the source by ID and in the clone by Nr, and
				// the clone's existing StdFolgeRef is updated in place to the clone sequence's
				// ConfigID. If a lookup fails the reference is left as the deep copy produced it.
				if (sig.StdFolgeRef != null)
				{
					var stdSeq = sig.SignalfolgeList.find(sig.StdFolgeRef.ID);
					if (stdSeq != null)
					{
						var newStdSeq = clone.SignalfolgeList.findByNr(stdSeq.Nr);
						if (newStdSeq != null)
						{
							clone.StdFolgeRef.ID = newStdSeq.ConfigID;
						}
					}
				}
				_target.SignalisierungstypList.Add(clone);
			}
		}

		private void CopyHbs(string user)
		{
			// Each of the five HBS parts is handled on its own, so a null part on the source sets
			// that part on the target to null.
			CopyTemplatePart(HbsAllgemeineParameter, () => _target.HbsAllgemeineParameter, newValue => _target.HbsAllgemeineParameter = newValue, user);
			CopyTemplatePart(HbsAngleichungsfaktoren, () => _target.HbsAngleichungsfaktoren, newValue => _target.HbsAngleichungsfaktoren = newValue, user);
			CopyTemplatePart(HbsFolgezeitLuecken, () => _target.HbsFolgezeitLuecken, newValue => _target.HbsFolgezeitLuecken = newValue, user);
			CopyTemplatePart(HbsGrenzzeitLuecken, () => _target.HbsGrenzzeitLuecken, newValue => _target.HbsGrenzzeitLuecken = newValue, user);
			CopyTemplatePart(HbsWartezeitKlasse, () => _target.HbsWartezeitKlasse, newValue => _target.HbsWartezeitKlasse = newValue, user);
		}

		private void CopyFlusstypen(string user)
		{
			if (_overwriteData)
			{
				// Clear everything
				_target.FlusstypList.Clear();
			}

			foreach (var flusstyp in this.FlusstypList)
			{
				// The clone starts without initialize or a reference; CopyTemplateObject gives it
				// the target's reference after copying into it.
				var clone = new Flusstyp();
				CopyTemplateObject(flusstyp, clone, user);
				_target.FlusstypList.Add(clone);
			}
		}

		private void CopyFarben(string user)
		{
			if (_overwriteData)
			{
				// Clear everything
				_target.FarbeList.Clear();
			}

			foreach (var flusstyp in this.FarbeList)
			{
				// Unlike the flow types, each colour clone is created through
				// EnsureObjectInitialization, so it has the target's reference and has been
				// initialized before the copy.
				var clone = EnsureObjectInitialization<Farbe>();
				CopyTemplateObject(flusstyp, clone, user);
				_target.FarbeList.Add(clone);
			}
		}

		private void CopyTemplatePart<T>(T src, Func<T> targetObjectGetter, Action<T> targetObjectSetter, string user) where T : GerBasicObject
		{
			// A null source removes the part from the target instead of keeping the target's old
			// object.
			if (src == null)
			{
				targetObjectSetter(null);
				return;
			}

			// The getter is called again after the setter so the copy goes into the object the
			// target now holds, whether that is the reused one or the one just created.
			targetObjectSetter(EnsureObjectInitialization(targetObjectGetter()));
			CopyTemplateObject(src, targetObjectGetter(), user);
		}

		private T EnsureObjectInitialization<T>(T obj = null) where T : GerBasicObject
		{
			// An existing object is returned as it is, so its identity is kept. Otherwise a new
			// one is created through its public parameterless constructor, given a copy of the
			// target's reference and initialized. This depends on _target, so it only works during
			// CopyIntoBySelection.
			if (obj != null)
			{
				return obj;
			}

			var newObj = Activator.CreateInstance<T>();
			newObj.pRef = _target.pRef.Copy();
		    newObj.initialize();

			return newObj;
		}

		private void CopyTemplateObject<T>(T srcObj, T targetObj, string user) where T : GerBasicObject
		{
			// With new IDs a fresh GUID replaces whatever ConfigID copyInto left. The reference is
			// always replaced by a copy of the target's reference so the object belongs to the
			// target.
			srcObj.copyInto(targetObj, typeof(T), _newConfigIds, _target.pRef, user);
			if (_newConfigIds)
			{
				targetObj.ConfigID = Guid.NewGuid().ToString();
			}

			targetObj.pRef = _target.pRef.Copy();
		}

		private Richtlinie OnGetRichtlinie(Richtlinie richtlinie)
		{
			return richtlinie;
		}

		private Richtlinie OnSetRichtlinie(Richtlinie richtlinie)
		{
			// Any defined value other than UNKNOWN_9999 writes its number into the guideline.
			// UNKNOWN_9999 leaves the guideline as it was, so a number with no matching enum value
			// survives when Richtlinie is set to unknown.
			if (richtlinie != Richtlinie.UNKNOWN_9999)
			{
				guidelineField = (int)richtlinie;
			}

			return richtlinie;
		}

		private int OnGetGuideline(int guideline)
		{
			return guideline;
		}

		private int OnSetGuideline(int guideline)
		{
			// Only an undefined number changes Richtlinie, setting it to UNKNOWN_9999. A defined
			// number does not set Richtlinie to the matching value.
			if (!Enum.IsDefined(typeof(Richtlinie), guideline))
			{
				richtlinieField = Richtlinie.UNKNOWN_9999;
			}

			return guideline;
		}
	}
}
