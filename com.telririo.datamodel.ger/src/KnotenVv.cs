/*
 * Serializable configuration element for one node. It holds three scalar settings, phase data, a
 * program switch matrix, a Sigruli and twenty child lists, from stops and signal programs to
 * phases, transitions, matrices, evaluations and quality records. Every setter passes the property
 * name with old and new value to change. Each list getter creates an empty list on first read and
 * reports that creation too, so a list read never returns null but may raise a change. FastCopy
 * builds a deep copy by copying scalars and copying each child with a chosen parent reference.
 * Further parts keep capacity analyses in the free parameters and supply a translated prefix.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Linq;
    using Telririo.Annotations;
    using com.telririo.datamodel.ger.logic.model.Planning.Capacity;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="KnotenVersion")]
    public partial class KnotenVv : GerConfigElement {
        
        /// <summary>
        /// Holds the enum's default until set; OnDeserializing puts NOT_USED_0 here before a
        /// formatter fills the object.
        /// </summary>
        private AfdModulationType afdModulationField;
        
        /// <summary>
        /// Starts at 50 on construction, the same value OnDeserializing restores.
        /// </summary>
        private int ptReplayDetection_100msField = 50;
        
        /// <summary>
        /// No initializer, so a new node starts with a debounce time of 0.
        /// </summary>
        private int debouncetime_100msField;
        
        /// <summary>
        /// Single child without lazy creation: it stays null until set directly or by FastCopy.
        /// </summary>
        private Phasendaten phasendatenField;
        
        /// <summary>
        /// Like phasendatenField, this stays null until assigned.
        /// </summary>
        private SpUmschaltmatrix signalprogrammUmschaltmatrixField;
        
        /// <summary>
        /// Backing field for HaltestelleList; null until the getter first runs or a list is
        /// assigned.
        /// </summary>
        private GerConfigObjectList<Haltestelle> haltestelleListField;
        
        private GerConfigObjectList<Signalprogramm> signalprogrammListField;
        
        private GerConfigObjectList<AlternativSignalprogramm> alternativSignalprogrammListField;
        
        private GerConfigObjectList<BuestraSignalprogramm> buestraSignalprogrammListField;
        
        private GerConfigObjectList<FeuerwehrSignalprogramm> feuerwehrSignalprogrammListField;
        
        private GerConfigObjectList<Einschaltprogramm> einschaltprogrammListField;
        
        private GerConfigObjectList<Ausschaltprogramm> ausschaltprogrammListField;
        
        private GerConfigObjectList<OevRichtung> oevRichtungListField;
        
        private GerConfigObjectList<Phase> phaseListField;
        
        private GerConfigObjectList<Phasenuebergang> phasenuebergangListField;
        
        private GerConfigObjectList<Rahmenplan> rahmenplanListField;
        
        private GerConfigObjectList<PhasenwechselMatrix> phasenwechselmatrixListField;
        
        private GerConfigObjectList<FahrstreifenBelastung> fahrstreifenBelastungListField;
        
        private GerConfigObjectList<SignalprogrammBewertung> signalprogrammBewertungListField;
        
        private GerConfigObjectList<SPBelastungKfzFreigabe> spBelastungFreigabeListField;
        
        private GerConfigObjectList<Freigabebedarf> freigabeBedarfListField;
        
        private GerConfigObjectList<HbsQualitaetsnachweis> hbsQualitaetsnachweisListField;
        
        private GerConfigObjectList<QualitaetsnachweisUk> qualitaetsnachweisUkListField;
        
        /// <summary>
        /// Filled by initializeSigruli or by FastCopy; no getter creates it.
        /// </summary>
        private Sigruli sigruliField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AfdModulationType AfdModulation {
            get {
                return this.afdModulationField;
            }
            // The old value is captured before assignment, so change receives both values. There
            // is no equality check, so assigning the current value still reports a change.
            set {
                object oldvalue = this.afdModulationField;
                this.afdModulationField = value;
                this.change("AfdModulation", oldvalue, value);
            }
        }
        
        /// <summary>
        /// Written as an unqualified XML element, like every other property of this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PtReplayDetection_100ms {
            get {
                return this.ptReplayDetection_100msField;
            }
            set {
                object oldvalue = this.ptReplayDetection_100msField;
                this.ptReplayDetection_100msField = value;
                this.change("PtReplayDetection_100ms", oldvalue, value);
            }
        }
        
        /// <summary>
        /// Die Dauer der zeitlichen Unterdrueckung bei der Phasenerfassung in Vielfachen von 100ms.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Debouncetime_100ms {
            get {
                return this.debouncetime_100msField;
            }
            // Any int is taken as is; no range check is made.
            set {
                object oldvalue = this.debouncetime_100msField;
                this.debouncetime_100msField = value;
                this.change("Debouncetime_100ms", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Phasendaten Phasendaten {
            get {
                return this.phasendatenField;
            }
            set {
                // Only the reference is stored; nothing here sets the new value's parent
                // reference.
                object oldvalue = this.phasendatenField;
                this.phasendatenField = value;
                this.change("Phasendaten", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpUmschaltmatrix SignalprogrammUmschaltmatrix {
            get {
                return this.signalprogrammUmschaltmatrixField;
            }
            set {
                object oldvalue = this.signalprogrammUmschaltmatrixField;
                this.signalprogrammUmschaltmatrixField = value;
                this.change("SignalprogrammUmschaltmatrix", oldvalue, value);
            }
        }
        
        /// <summary>
        /// Among the lists here, only HaltestelleList carries MergeAtomic.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MergeAtomic()]
        public GerConfigObjectList<Haltestelle> HaltestelleList {
            get {
                // First read creates the empty list and reports a change from null to it, so
                // merely reading can mark the node changed.
                if ((this.haltestelleListField == null)) {
                    this.haltestelleListField = new GerConfigObjectList<Haltestelle>();
                    this.change("HaltestelleList", null, this.haltestelleListField);
                }
                return this.haltestelleListField;
            }
            // Null is accepted; the next getter read replaces it with a fresh empty list.
            set {
                object oldvalue = this.haltestelleListField;
                this.haltestelleListField = value;
                this.change("HaltestelleList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Signalprogramm> SignalprogrammList {
            // SignalprogrammList is searched by GetSpZuordnungsIndexOfReferrence, GetSpWithZzRef,
            // GetSpWithVzEeRef and the frame plan rebuild.
            get {
                if ((this.signalprogrammListField == null)) {
                    this.signalprogrammListField = new GerConfigObjectList<Signalprogramm>();
                    this.change("SignalprogrammList", null, this.signalprogrammListField);
                }
                return this.signalprogrammListField;
            }
            set {
                object oldvalue = this.signalprogrammListField;
                this.signalprogrammListField = value;
                this.change("SignalprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<AlternativSignalprogramm> AlternativSignalprogrammList {
            get {
                if ((this.alternativSignalprogrammListField == null)) {
                    this.alternativSignalprogrammListField = new GerConfigObjectList<AlternativSignalprogramm>();
                    this.change("AlternativSignalprogrammList", null, this.alternativSignalprogrammListField);
                }
                return this.alternativSignalprogrammListField;
            }
            set {
                object oldvalue = this.alternativSignalprogrammListField;
                this.alternativSignalprogrammListField = value;
                this.change("AlternativSignalprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<BuestraSignalprogramm> BuestraSignalprogrammList {
            get {
                if ((this.buestraSignalprogrammListField == null)) {
                    this.buestraSignalprogrammListField = new GerConfigObjectList<BuestraSignalprogramm>();
                    this.change("BuestraSignalprogrammList", null, this.buestraSignalprogrammListField);
                }
                return this.buestraSignalprogrammListField;
            }
            set {
                object oldvalue = this.buestraSignalprogrammListField;
                this.buestraSignalprogrammListField = value;
                this.change("BuestraSignalprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FeuerwehrSignalprogramm> FeuerwehrSignalprogrammList {
            get {
                if ((this.feuerwehrSignalprogrammListField == null)) {
                    this.feuerwehrSignalprogrammListField = new GerConfigObjectList<FeuerwehrSignalprogramm>();
                    this.change("FeuerwehrSignalprogrammList", null, this.feuerwehrSignalprogrammListField);
                }
                return this.feuerwehrSignalprogrammListField;
            }
            set {
                object oldvalue = this.feuerwehrSignalprogrammListField;
                this.feuerwehrSignalprogrammListField = value;
                this.change("FeuerwehrSignalprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Einschaltprogramm> EinschaltprogrammList {
            get {
                if ((this.einschaltprogrammListField == null)) {
                    this.einschaltprogrammListField = new GerConfigObjectList<Einschaltprogramm>();
                    this.change("EinschaltprogrammList", null, this.einschaltprogrammListField);
                }
                return this.einschaltprogrammListField;
            }
            set {
                object oldvalue = this.einschaltprogrammListField;
                this.einschaltprogrammListField = value;
                this.change("EinschaltprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Ausschaltprogramm> AusschaltprogrammList {
            get {
                if ((this.ausschaltprogrammListField == null)) {
                    this.ausschaltprogrammListField = new GerConfigObjectList<Ausschaltprogramm>();
                    this.change("AusschaltprogrammList", null, this.ausschaltprogrammListField);
                }
                return this.ausschaltprogrammListField;
            }
            set {
                object oldvalue = this.ausschaltprogrammListField;
                this.ausschaltprogrammListField = value;
                this.change("AusschaltprogrammList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<OevRichtung> OevRichtungList {
            // OevRichtungList is the list findOevRichtungen and FindOevRichtungenReferencedBySg
            // filter.
            get {
                if ((this.oevRichtungListField == null)) {
                    this.oevRichtungListField = new GerConfigObjectList<OevRichtung>();
                    this.change("OevRichtungList", null, this.oevRichtungListField);
                }
                return this.oevRichtungListField;
            }
            set {
                object oldvalue = this.oevRichtungListField;
                this.oevRichtungListField = value;
                this.change("OevRichtungList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Phase> PhaseList {
            // PhaseList is the list the phase Compare, reset and getBy methods search, delete from
            // and add dummies to.
            get {
                if ((this.phaseListField == null)) {
                    this.phaseListField = new GerConfigObjectList<Phase>();
                    this.change("PhaseList", null, this.phaseListField);
                }
                return this.phaseListField;
            }
            set {
                object oldvalue = this.phaseListField;
                this.phaseListField = value;
                this.change("PhaseList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Phasenuebergang> PhasenuebergangList {
            // PhasenuebergangList is searched for start and target phases by the sequence and
            // synchronization methods.
            get {
                if ((this.phasenuebergangListField == null)) {
                    this.phasenuebergangListField = new GerConfigObjectList<Phasenuebergang>();
                    this.change("PhasenuebergangList", null, this.phasenuebergangListField);
                }
                return this.phasenuebergangListField;
            }
            set {
                object oldvalue = this.phasenuebergangListField;
                this.phasenuebergangListField = value;
                this.change("PhasenuebergangList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Rahmenplan> RahmenplanList {
            // RahmenplanList has its program reference lists cleared and refilled by
            // SetRehmenplaeneSpRefFromPdmZuordnungen.
            get {
                if ((this.rahmenplanListField == null)) {
                    this.rahmenplanListField = new GerConfigObjectList<Rahmenplan>();
                    this.change("RahmenplanList", null, this.rahmenplanListField);
                }
                return this.rahmenplanListField;
            }
            set {
                object oldvalue = this.rahmenplanListField;
                this.rahmenplanListField = value;
                this.change("RahmenplanList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<PhasenwechselMatrix> PhasenwechselmatrixList {
            // PhasenwechselmatrixList is the list the matrix Compare and reset methods work on.
            get {
                if ((this.phasenwechselmatrixListField == null)) {
                    this.phasenwechselmatrixListField = new GerConfigObjectList<PhasenwechselMatrix>();
                    this.change("PhasenwechselmatrixList", null, this.phasenwechselmatrixListField);
                }
                return this.phasenwechselmatrixListField;
            }
            set {
                object oldvalue = this.phasenwechselmatrixListField;
                this.phasenwechselmatrixListField = value;
                this.change("PhasenwechselmatrixList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrstreifenBelastung> FahrstreifenBelastungList {
            get {
                if ((this.fahrstreifenBelastungListField == null)) {
                    this.fahrstreifenBelastungListField = new GerConfigObjectList<FahrstreifenBelastung>();
                    this.change("FahrstreifenBelastungList", null, this.fahrstreifenBelastungListField);
                }
                return this.fahrstreifenBelastungListField;
            }
            set {
                object oldvalue = this.fahrstreifenBelastungListField;
                this.fahrstreifenBelastungListField = value;
                this.change("FahrstreifenBelastungList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SignalprogrammBewertung> SignalprogrammBewertungList {
            get {
                if ((this.signalprogrammBewertungListField == null)) {
                    this.signalprogrammBewertungListField = new GerConfigObjectList<SignalprogrammBewertung>();
                    this.change("SignalprogrammBewertungList", null, this.signalprogrammBewertungListField);
                }
                return this.signalprogrammBewertungListField;
            }
            set {
                object oldvalue = this.signalprogrammBewertungListField;
                this.signalprogrammBewertungListField = value;
                this.change("SignalprogrammBewertungList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SPBelastungKfzFreigabe> SpBelastungFreigabeList {
            get {
                if ((this.spBelastungFreigabeListField == null)) {
                    this.spBelastungFreigabeListField = new GerConfigObjectList<SPBelastungKfzFreigabe>();
                    this.change("SpBelastungFreigabeList", null, this.spBelastungFreigabeListField);
                }
                return this.spBelastungFreigabeListField;
            }
            set {
                object oldvalue = this.spBelastungFreigabeListField;
                this.spBelastungFreigabeListField = value;
                this.change("SpBelastungFreigabeList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Freigabebedarf> FreigabeBedarfList {
            get {
                if ((this.freigabeBedarfListField == null)) {
                    this.freigabeBedarfListField = new GerConfigObjectList<Freigabebedarf>();
                    this.change("FreigabeBedarfList", null, this.freigabeBedarfListField);
                }
                return this.freigabeBedarfListField;
            }
            set {
                object oldvalue = this.freigabeBedarfListField;
                this.freigabeBedarfListField = value;
                this.change("FreigabeBedarfList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<HbsQualitaetsnachweis> HbsQualitaetsnachweisList {
            get {
                if ((this.hbsQualitaetsnachweisListField == null)) {
                    this.hbsQualitaetsnachweisListField = new GerConfigObjectList<HbsQualitaetsnachweis>();
                    this.change("HbsQualitaetsnachweisList", null, this.hbsQualitaetsnachweisListField);
                }
                return this.hbsQualitaetsnachweisListField;
            }
            set {
                object oldvalue = this.hbsQualitaetsnachweisListField;
                this.hbsQualitaetsnachweisListField = value;
                this.change("HbsQualitaetsnachweisList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<QualitaetsnachweisUk> QualitaetsnachweisUkList {
            get {
                if ((this.qualitaetsnachweisUkListField == null)) {
                    this.qualitaetsnachweisUkListField = new GerConfigObjectList<QualitaetsnachweisUk>();
                    this.change("QualitaetsnachweisUkList", null, this.qualitaetsnachweisUkListField);
                }
                return this.qualitaetsnachweisUkListField;
            }
            set {
                object oldvalue = this.qualitaetsnachweisUkListField;
                this.qualitaetsnachweisUkListField = value;
                this.change("QualitaetsnachweisUkList", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Sigruli Sigruli {
            get {
                // Unlike the lists, no instance is created here, so this returns null until
                // initialize or a setter runs.
                return this.sigruliField;
            }
            set {
                object oldvalue = this.sigruliField;
                this.sigruliField = value;
                this.change("Sigruli", oldvalue, value);
            }
        }

    

        
        /// <summary>
        /// Copies the content from the source to the target.
        /// </summary>
        /// <param name="source">Source object</param>
        /// <param name="target">Target object</param>
        /// <param name="pRef">Reference to the parent</param>
        public static void FastCopy(KnotenVv source, KnotenVv target, GerConfigElementReference pRef) {
            // A non-null pRef is replaced by the source's own parent reference; a null pRef stays
            // null and is passed on as is.
            if (pRef != null)
                pRef = source.pRef;
    
            // The base copy runs before any field of this class is touched.
            GerConfigElement.FastCopy(source, target, pRef);
    
            // Scalars go through the setters, so each one raises change on the target.
            target.AfdModulation = source.AfdModulation;
            target.PtReplayDetection_100ms = source.PtReplayDetection_100ms;
            target.Debouncetime_100ms = source.Debouncetime_100ms;
            if (source.Phasendaten != null) {
                // Each single child is copied with pRef and cast back to its own type.
                target.Phasendaten = (Phasendaten) source.Phasendaten.FastCopy(pRef);
            }
    
            if (source.SignalprogrammUmschaltmatrix != null) {
                target.SignalprogrammUmschaltmatrix = (SpUmschaltmatrix) source.SignalprogrammUmschaltmatrix.FastCopy(pRef);
            }
    
            if (source.HaltestelleList != null) {
                // Copies are appended; the target list is not cleared, so copying into a non-empty
                // target keeps its existing elements. The target getter creates the list if
                // needed.
                foreach (Haltestelle v in source.HaltestelleList) {
                       target.HaltestelleList.Add((Haltestelle)v.FastCopy(pRef));
                }
            }
    
            if (source.SignalprogrammList != null) {
                foreach (Signalprogramm v in source.SignalprogrammList) {
                       target.SignalprogrammList.Add((Signalprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.AlternativSignalprogrammList != null) {
                foreach (AlternativSignalprogramm v in source.AlternativSignalprogrammList) {
                       target.AlternativSignalprogrammList.Add((AlternativSignalprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.BuestraSignalprogrammList != null) {
                foreach (BuestraSignalprogramm v in source.BuestraSignalprogrammList) {
                       target.BuestraSignalprogrammList.Add((BuestraSignalprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.FeuerwehrSignalprogrammList != null) {
                foreach (FeuerwehrSignalprogramm v in source.FeuerwehrSignalprogrammList) {
                       target.FeuerwehrSignalprogrammList.Add((FeuerwehrSignalprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.EinschaltprogrammList != null) {
                foreach (Einschaltprogramm v in source.EinschaltprogrammList) {
                       target.EinschaltprogrammList.Add((Einschaltprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.AusschaltprogrammList != null) {
                foreach (Ausschaltprogramm v in source.AusschaltprogrammList) {
                       target.AusschaltprogrammList.Add((Ausschaltprogramm)v.FastCopy(pRef));
                }
            }
    
            if (source.OevRichtungList != null) {
                foreach (OevRichtung v in source.OevRichtungList) {
                       target.OevRichtungList.Add((OevRichtung)v.FastCopy(pRef));
                }
            }
    
            if (source.PhaseList != null) {
                foreach (Phase v in source.PhaseList) {
                       // Phases, transitions and matrices are copied one by one; references
                       // between them are carried over as the element copies produce them.
                       target.PhaseList.Add((Phase)v.FastCopy(pRef));
                }
            }
    
            if (source.PhasenuebergangList != null) {
                foreach (Phasenuebergang v in source.PhasenuebergangList) {
                       target.PhasenuebergangList.Add((Phasenuebergang)v.FastCopy(pRef));
                }
            }
    
            if (source.RahmenplanList != null) {
                foreach (Rahmenplan v in source.RahmenplanList) {
                       target.RahmenplanList.Add((Rahmenplan)v.FastCopy(pRef));
                }
            }
    
            if (source.PhasenwechselmatrixList != null) {
                foreach (PhasenwechselMatrix v in source.PhasenwechselmatrixList) {
                       target.PhasenwechselmatrixList.Add((PhasenwechselMatrix)v.FastCopy(pRef));
                }
            }
    
            if (source.FahrstreifenBelastungList != null) {
                foreach (FahrstreifenBelastung v in source.FahrstreifenBelastungList) {
                       target.FahrstreifenBelastungList.Add((FahrstreifenBelastung)v.FastCopy(pRef));
                }
            }
    
            if (source.SignalprogrammBewertungList != null) {
                foreach (SignalprogrammBewertung v in source.SignalprogrammBewertungList) {
                       target.SignalprogrammBewertungList.Add((SignalprogrammBewertung)v.FastCopy(pRef));
                }
            }
    
            if (source.SpBelastungFreigabeList != null) {
                foreach (SPBelastungKfzFreigabe v in source.SpBelastungFreigabeList) {
                       target.SpBelastungFreigabeList.Add((SPBelastungKfzFreigabe)v.FastCopy(pRef));
                }
            }
    
            if (source.FreigabeBedarfList != null) {
                foreach (Freigabebedarf v in source.FreigabeBedarfList) {
                       target.FreigabeBedarfList.Add((Freigabebedarf)v.FastCopy(pRef));
                }
            }
    
            if (source.HbsQualitaetsnachweisList != null) {
                foreach (HbsQualitaetsnachweis v in source.HbsQualitaetsnachweisList) {
                       target.HbsQualitaetsnachweisList.Add((HbsQualitaetsnachweis)v.FastCopy(pRef));
                }
            }
    
            if (source.QualitaetsnachweisUkList != null) {
                foreach (QualitaetsnachweisUk v in source.QualitaetsnachweisUkList) {
                       target.QualitaetsnachweisUkList.Add((QualitaetsnachweisUk)v.FastCopy(pRef));
                }
            }
    
            if (source.Sigruli != null) {
                // Sigruli is copied only when the source has one; otherwise the target keeps its
                // own.
                target.Sigruli = (Sigruli) source.Sigruli.FastCopy(pRef);
            }
    
            // Only with a non-null pRef does the target get its own copy of the source's parent
            // reference; otherwise the target's pRef stays as the base copy left it.
            if (pRef != null) {
                if (source.pRef != null) {
                    target.pRef  = (GerConfigElementReference) ((GerBasicReference)source.pRef).FastCopy();
                }
            }
        }
            
        /// <summary>
        /// Copies into a new node, using this node's own parent reference.
        /// </summary>
        public override object FastCopy() {
            KnotenVv target = new KnotenVv();
            KnotenVv.FastCopy(this, target, this.pRef);
            return target;
        }
    
        /// <summary>
        /// Copies into a new node with the given parent reference, handled by the static FastCopy
        /// as above.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            KnotenVv target = new KnotenVv();
            KnotenVv.FastCopy(this, target, pRef);
            return target;
        }
    
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c) {
            // OnDeserializing runs before a formatter that honours it fills the fields, so values
            // missing from the stream keep these two defaults.
            AfdModulation = AfdModulationType.NOT_USED_0;
            PtReplayDetection_100ms = 50;
        }
    }
    
    public partial class KnotenVv
    {
        /// <summary>
        /// Der String fuer die Keys im freeparam
        /// </summary>
        private const string CAPACITY_ANALYSES_FREE_PARAM_KEY = "CapacityAnalyses";

        /// <summary>
        /// Die aktuelle gueltige Kapazitaetsanalyse
        /// </summary>
        [XmlIgnore]
        [NotNull]
        public CapacityAnalyses CapacityAnalyses
        {
            get
            {
                // Loading happens only once per instance; later reads return the cached object.
                if (_capacityAnalyses == null)
                {
                    // Reads the stored analyses from the free parameter under the key.
                    _capacityAnalyses = ReadFromFreeParam<CapacityAnalyses>(CAPACITY_ANALYSES_FREE_PARAM_KEY);
                    if (_capacityAnalyses == null)
                    {
                        // With nothing stored, a new empty object is written at once, so the free
                        // parameter holds it from the first read on.
                        _capacityAnalyses = new CapacityAnalyses();
                        WriteToFreeParam(CAPACITY_ANALYSES_FREE_PARAM_KEY, _capacityAnalyses);
                    }

                    // Each property change writes the whole object back under the same key. The
                    // handler is attached only when the cache is filled, so it is attached once
                    // per instance.
                    _capacityAnalyses.PropertyChanged +=
                        (s, e) =>
                            {
                                WriteToFreeParam(CAPACITY_ANALYSES_FREE_PARAM_KEY, _capacityAnalyses);
                            };
                }
                return _capacityAnalyses;
            }
        }

        /// <summary>
        /// NonSerialized and, on the property, XmlIgnore keep this cache out of serialization; the
        /// data persists only through the free parameter.
        /// </summary>
        [NonSerialized]
        private CapacityAnalyses _capacityAnalyses;
    }
	
	public partial class KnotenVv
	{
        /// <summary>
        /// Returns the translated text for the key "Prefix_KnotenVv".
        /// </summary>
        public override string getPrefix()
        {
             return NlsTranslate("Prefix_KnotenVv");
        }
	}
}
