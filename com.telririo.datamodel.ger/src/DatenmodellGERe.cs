/*
 * Defines the XML-serializable data classes for Versatzzeit settings per Tu and Ps, for version
 * stamps of planning, nodes and components, and for OCIT version data. Each property setter stores
 * the new value and then passes the property name, old value and new value to the inherited change
 * method. List properties are created on first read, so their getters never return null. Copying
 * runs through one static FastCopy(source, target, pRef) per class, which calls the base class's
 * static copy first, then copies its own values and deep-copies child objects and lists. The
 * instance FastCopy overloads only create an empty target and delegate to it;
 * setDefaultAttributeValues and initialize run the base version before setting their own values.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using com.telririo.configfwk.datamodel;
    using Telririo.Common.Attribute;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Für einen Untersystem die Umlaufzeit und evtl. für 
    /// einzelne Phasen der Vorgabeumlaufzeit explitzit die 
    /// Versatzzeit.
    /// 
    /// (El7206)
    /// </summary>
    [SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class VersatzzeitVorgabePs : GerCoreObject {
        
        /// <summary>
        /// Backing value for PsNr; setDefaultAttributeValues sets it to 1 and FastCopy copies it as
        /// a plain int.
        /// </summary>
        private int psNrField;
        
        /// <summary>
        /// Stored in tenths, as the name says, and this is the form XmlSerializer writes.
        /// MinVersatzzeit reads and writes it scaled by 10, so one stored unit is a tenth of what
        /// MinVersatzzeit reports.
        /// </summary>
        private int minVersatzzeit_100msField;
        
        private int maxVersatzzeit_100msField;
        
        /// <summary>
        /// Phasensystemnummer 1-n
        /// Erzeugte Identifikation: "PsNr"
        /// Minimum-Value = 1,0
        /// Maximum-Value = 9999,0
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                // The old value is captured before the field is overwritten so change receives
                // both values. There is no equality check, so assigning the current value again
                // still calls change; the same pattern is used in every setter in this document.
                object oldValue = psNrField;
                this.psNrField = value;
                this.change("PsNr", oldValue, value);
            }
        }
        
        /// <summary>
        /// Minimale Vorgabeversatzzeit (in Sekunden).
        /// (El1524)
        /// Erzeugte Identifikation: "MinVersatzzeit_100ms"
        /// Standardwert: 9990
        /// 
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinVersatzzeit_100ms {
            get {
                return this.minVersatzzeit_100msField;
            }
            set {
                object oldValue = minVersatzzeit_100msField;
                this.minVersatzzeit_100msField = value;
                this.change("MinVersatzzeit_100ms", oldValue, value);
            }
        }
        
        /// <summary>
        /// Maximale Vorgabeversatzzeit (in Sekunden).
        /// (El1524)
        /// Erzeugte Identifikation: "MaxVersatzzeit_100ms"
        /// Standardwert: 9990,0
        /// 
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxVersatzzeit_100ms {
            get {
                return this.maxVersatzzeit_100msField;
            }
            set {
                object oldValue = maxVersatzzeit_100msField;
                this.maxVersatzzeit_100msField = value;
                this.change("MaxVersatzzeit_100ms", oldValue, value);
            }
        }
        
        /// <summary>
        /// Hides the base class's static FastCopy with `new`, so a call resolves to this overload
        /// only when both arguments have the static type VersatzzeitVorgabePs. The instance
        /// FastCopy methods below rely on that to reach this version.
        /// </summary>
        static new public void FastCopy(VersatzzeitVorgabePs source, VersatzzeitVorgabePs target, GerConfigElementReference pRef) {
            // The base copy runs first so inherited state is in place before this class's three
            // int values are assigned through their setters, each of which calls change on the
            // target.
            GerCoreObject.FastCopy(source, target, pRef);
            target.PsNr = source.PsNr;
            target.MinVersatzzeit_100ms = source.MinVersatzzeit_100ms;
            target.MaxVersatzzeit_100ms = source.MaxVersatzzeit_100ms;
            // The pRef argument acts only as a switch here: the source's pRef is copied only when
            // a pRef is passed and the source has one. With a null argument, or a source without
            // pRef, this method leaves target.pRef as the base copy left it.
            if (pRef != null && source.pRef != null) {
                // A new reference is built with the reference's own FastCopy, so target and source
                // do not share one pRef object and changing one leaves the other alone.
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        /// <summary>
        /// Copies with the object's own pRef as the switch, so a source whose pRef is null also
        /// skips the pRef copy in the static method.
        /// </summary>
        public override object FastCopy() {
            VersatzzeitVorgabePs target = new VersatzzeitVorgabePs();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Same copy, but the caller's pRef decides whether the source's pRef is copied; this
        /// class's own copy code never stores the passed pRef in the target.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            VersatzzeitVorgabePs target = new VersatzzeitVorgabePs();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Defaults: PsNr 1 and both tenths values 9990, which MinVersatzzeit and MaxVersatzzeit
        /// then read as 999.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.PsNr = 1;
            this.MinVersatzzeit_100ms = 9990;
            this.MaxVersatzzeit_100ms = 9990;
        }
        
        /// <summary>
        /// Adds nothing of its own; it is kept so the initialize chain reaches the base class.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Test:Minimale Vorgabeversatzzeit (in Sekunden).
        /// (El1524)
        /// </summary>
        [XmlIgnore()]
        public int MinVersatzzeit 
        {
            get
            {
                // Integer division truncates toward zero: 9990 gives 999, 15 gives 1 and -15 gives
                // -1. The rest is lost on read.
                return MinVersatzzeit_100ms/10;                
            }
            set
            {
                // Stores ten times the value, so 999 becomes 9990. Values above int.MaxValue / 10
                // overflow; in the default unchecked context they wrap to a negative number.
                MinVersatzzeit_100ms = value * 10;
            }
        }

        /// <summary>
        /// Maximale Vorgabeversatzzeit (in Sekunden).
        /// (El1524)
        /// </summary>
        [XmlIgnore()]
        public int MaxVersatzzeit 
        {
            get
            {
                // Same truncation as MinVersatzzeit. A round trip can lose the last tenth: a
                // stored 9995 reads as 999, and writing that back stores 9990.
                return MaxVersatzzeit_100ms/10;                
            }
            set
            {
                // Goes through the MaxVersatzzeit_100ms setter, so change is reported under the
                // tenths property name, not under this property's name.
                MaxVersatzzeit_100ms = value * 10;
            }
        }
    }
    
    /// <summary>
    /// In diesem Bereich können die gewünschten Versatzzeiten pro 
    /// Versatzphase angegeben werden.
    /// (El1523)
    /// </summary>
    [SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class VersatzzeitVorgabeTu : GerBasicObject {
        
        /// <summary>
        /// Backing value for TuNr; setDefaultAttributeValues sets it to 1.
        /// </summary>
        private int tuNrField;
        
        /// <summary>
        /// Stays null until UmlaufzeitList is first read. Umlaufzeiten shows each entry divided by
        /// 10.
        /// </summary>
        private CoreList<int> umlaufzeitListField;
        
        /// <summary>
        /// Holds one VersatzzeitVorgabePs per Ps of this Tu. FastCopy deep-copies each entry, so
        /// source and copy never share entries.
        /// </summary>
        private GerCoreList<VersatzzeitVorgabePs> versatzeitVorgabePsListField;

        /// <summary>
        /// Teilsystemnummer 1-n
        /// Erzeugte Identifikation: "TuNr"
        /// Minimum-Value = 1,0
        /// Maximum-Value = 999,0
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TuNr {
            get {
                return this.tuNrField;
            }
            set {
                object oldValue = tuNrField;
                this.tuNrField = value;
                this.change("TuNr", oldValue, value);
            }
        }
        
        /// <summary>
        /// for automatic coupling process (ePaths) at
        /// offline phase
        /// (El10684)
        /// Erzeugte Identifikation: "UmlaufzeitList"
        /// </summary>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CoreList<int> UmlaufzeitList {
            // The getter never returns null. A null field is replaced by a new empty list, so
            // callers and XmlSerializer can add to it at once.
            get {
                if ((this.umlaufzeitListField == null)) {
                    this.umlaufzeitListField = new CoreList<int>();
                    // Creating the list is reported with null as the old value. So even a plain
                    // read, such as the loop in Umlaufzeiten or a copy, can fire change on this
                    // object.
                    this.change("UmlaufzeitList", null, this.umlaufzeitListField);
                }
                return this.umlaufzeitListField;
            }
            // Null may be assigned. The next read then creates and reports a fresh empty list
            // instead of returning null.
            set {
                object oldValue = umlaufzeitListField;
                this.umlaufzeitListField = value;
                this.change("UmlaufzeitList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "VersatzeitVorgabePsList"
        /// </summary>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<VersatzzeitVorgabePs> VersatzeitVorgabePsList {
            get {
                if ((this.versatzeitVorgabePsListField == null)) {
                    this.versatzeitVorgabePsListField = new GerCoreList<VersatzzeitVorgabePs>();
                    this.change("VersatzeitVorgabePsList", null, this.versatzeitVorgabePsListField);
                }
                return this.versatzeitVorgabePsListField;
            }
            set {
                object oldValue = versatzeitVorgabePsListField;
                this.versatzeitVorgabePsListField = value;
                this.change("VersatzeitVorgabePsList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies TuNr, appends every Umlaufzeit entry and a deep copy of every Ps entry to the
        /// target's lists, then copies pRef under the same condition as the other classes.
        /// </summary>
        static new public void FastCopy(VersatzzeitVorgabeTu source, VersatzzeitVorgabeTu target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.TuNr = source.TuNr;
            // This check always passes, because the getter creates a list when the field is null.
            // The read itself can create an empty list on the source and call change there.
            if ((source.UmlaufzeitList != null)) {
                foreach (int val in source.UmlaufzeitList) {
                    // Entries are appended, not assigned, so anything already in the target's list
                    // stays. The instance FastCopy methods pass a new object, so there the list
                    // starts empty.
                    target.UmlaufzeitList.Add(val);
                }
            }
            if ((source.VersatzeitVorgabePsList != null)) {
                foreach (VersatzzeitVorgabePs val in source.VersatzeitVorgabePsList) {
                    // Each entry is copied with the caller's pRef, so the same switch for copying
                    // pRef applies at every level. The cast holds because the entry's FastCopy
                    // creates a VersatzzeitVorgabePs.
                    target.VersatzeitVorgabePsList.Add(((VersatzzeitVorgabePs)(val.FastCopy(pRef))));
                }
            }
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersatzzeitVorgabeTu target = new VersatzzeitVorgabeTu();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersatzzeitVorgabeTu target = new VersatzzeitVorgabeTu();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Only TuNr gets a default. Both lists stay null until first read.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.TuNr = 1;
        }
        
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Test:Umlaufzeiten
        /// </summary>
        [XmlIgnore()]
        public string Umlaufzeiten 
        {
            get 
            {
                // Starts as null rather than an empty string, so an empty UmlaufzeitList makes the
                // getter return null.
                System.String s = null;
                foreach (int i in this.UmlaufzeitList)
                {
                    // Integer division by 10 truncates: 600 gives 60 and 905 gives 90.
                    int j = i / 10;
                    if (s == null)
                    {
                        s = j.ToString();
                    }
                    else
                    {
                        // Entries are joined with a semicolon and a space: the list [600, 905]
                        // yields "60; 90". Each append builds a new string, so the cost grows with
                        // the square of the list length.
                        s = s + "; "+ j.ToString();
                    }
                }

                return s;
            }

            set
            {
                // Any assignment to Umlaufzeiten throws. XmlIgnore keeps XmlSerializer away from
                // this property, so only the getter is meant to be used.
                throw new System.Exception("The method or operation is not implemented.");
            }
        }
    }
    
    /// <summary>
    /// (El1036)
    /// </summary>
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(VersionStampPlanung))]
    [XmlIncludeAttribute(typeof(VersionStampKomponente))]
    [XmlIncludeAttribute(typeof(VersionStampKnotenStg))]
    [XmlIncludeAttribute(typeof(VersionStampKnotenCentral))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class VersionStamp : GerBasicObject {
        
        /// <summary>
        /// ConfigDate and TransferDate are not set by setDefaultAttributeValues, so they hold
        /// DateTime's default value until assigned or deserialized.
        /// </summary>
        private System.DateTime configDateField;
        
        private System.DateTime transferDateField;
        
        /// <summary>
        /// The summary comments give 0 to 254 as the range of VersionNr and BuildNr, but the
        /// setters store any int without checking it.
        /// </summary>
        private int versionNrField;
        
        private int buildNrField;
        
        /// <summary>
        /// Copied by FastCopy with a plain assignment, just like the other VersionStamp values.
        /// </summary>
        private ItsWorkflowState workflowStateField;
        
        /// <summary>
        /// Erzeugte Identifikation: "ConfigDate"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ConfigDate {
            get {
                return this.configDateField;
            }
            set {
                object oldValue = configDateField;
                this.configDateField = value;
                this.change("ConfigDate", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "TransferDate"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime TransferDate {
            get {
                return this.transferDateField;
            }
            set {
                object oldValue = transferDateField;
                this.transferDateField = value;
                this.change("TransferDate", oldValue, value);
            }
        }
        
        /// <summary>
        /// (z.B. 1)
        /// Erzeugte Identifikation: "VersionNr"
        /// Minimum-Value = 0,0
        /// Maximum-Value = 254,0
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VersionNr {
            get {
                return this.versionNrField;
            }
            set {
                object oldValue = versionNrField;
                this.versionNrField = value;
                this.change("VersionNr", oldValue, value);
            }
        }
        
        /// <summary>
        /// (z.B. 1)
        /// Erzeugte Identifikation: "BuildNr"
        /// Minimum-Value = 0,0
        /// Maximum-Value = 254,0
        /// Standardwert: 1
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BuildNr {
            get {
                return this.buildNrField;
            }
            set {
                object oldValue = buildNrField;
                this.buildNrField = value;
                this.change("BuildNr", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "WorkflowState"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItsWorkflowState WorkflowState {
            get {
                return this.workflowStateField;
            }
            set {
                object oldValue = workflowStateField;
                this.workflowStateField = value;
                this.change("WorkflowState", oldValue, value);
            }
        }
        
        /// <summary>
        /// The shared copy for VersionStamp and its four derived classes. Each derived class calls
        /// it first and then copies only what it adds itself.
        /// </summary>
        static public new void FastCopy(VersionStamp source, VersionStamp target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // DateTime is a value type, so the dates are copied, not shared.
            target.ConfigDate = source.ConfigDate;
            target.TransferDate = source.TransferDate;
            target.VersionNr = source.VersionNr;
            target.BuildNr = source.BuildNr;
            target.WorkflowState = source.WorkflowState;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStamp target = new VersionStamp();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStamp target = new VersionStamp();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // VersionNr and BuildNr both default to 1. VersionStampKnotenCentral,
            // VersionStampKnotenStg and VersionStampKomponente do not override this, so they get
            // the same defaults.
            this.VersionNr = 1;
            this.BuildNr = 1;
        }
    }

    /// <summary>
    /// (El1511)
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class VersionStampKnotenCentral : VersionStamp {
        
        /// <summary>
        /// Adds no values of its own. The copy is VersionStamp.FastCopy plus the pRef step below.
        /// </summary>
        static public new void FastCopy(VersionStampKnotenCentral source, VersionStampKnotenCentral target, GerConfigElementReference pRef) {
            VersionStamp.FastCopy(source, target, pRef);
            // VersionStamp.FastCopy has already done this assignment under the same condition.
            // Running it again replaces target.pRef with yet another fresh copy of source.pRef, so
            // the result is the same.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampKnotenCentral target = new VersionStampKnotenCentral();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampKnotenCentral target = new VersionStampKnotenCentral();
            FastCopy(this, target, pRef);
            return target;
        }
    }
    
    /// <summary>
    /// (El1511)
    /// </summary>
    [SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class VersionStampKnotenStg : VersionStamp {
        
        /// <summary>
        /// Backing value for Invalid; it has no default set here, so it starts false.
        /// </summary>
        private bool invalidField;
        
        /// <summary>
        /// The version stamps of the components of this node. GetVersionStampKomponente searches
        /// this list, and FastCopy deep-copies its entries.
        /// </summary>
        private GerBasicList<VersionStampKomponente> komponentenListField;
        
        /// <summary>
        /// Erzeugte Identifikation: "Invalid"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Invalid {
            get {
                return this.invalidField;
            }
            set {
                object oldValue = invalidField;
                this.invalidField = value;
                this.change("Invalid", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "KomponentenList"
        /// </summary>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<VersionStampKomponente> KomponentenList {
            get {
                if ((this.komponentenListField == null)) {
                    this.komponentenListField = new GerBasicList<VersionStampKomponente>();
                    this.change("KomponentenList", null, this.komponentenListField);
                }
                return this.komponentenListField;
            }
            set {
                object oldValue = komponentenListField;
                this.komponentenListField = value;
                this.change("KomponentenList", oldValue, value);
            }
        }
        
        /// <summary>
        /// The base VersionStamp values are copied first, then Invalid, then a deep copy of every
        /// component stamp.
        /// </summary>
        static public new void FastCopy(VersionStampKnotenStg source, VersionStampKnotenStg target, GerConfigElementReference pRef) {
            VersionStamp.FastCopy(source, target, pRef);
            target.Invalid = source.Invalid;
            // This check is always true because the KomponentenList getter creates the list when
            // it is missing.
            if ((source.KomponentenList != null)) {
                foreach (VersionStampKomponente val in source.KomponentenList) {
                    // Each component stamp is copied through its own FastCopy(pRef), which also
                    // copies its KomponenteRef. The target's entries therefore share no references
                    // with the source.
                    target.KomponentenList.Add(((VersionStampKomponente)(val.FastCopy(pRef))));
                }
            }
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampKnotenStg target = new VersionStampKnotenStg();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampKnotenStg target = new VersionStampKnotenStg();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Returns the VersionStampKomponente, wich related to the given Id. If there is no,
        /// null will be returned
        /// </summary>
        /// <param name="compID"></param>
        /// <returns></returns>
        public VersionStampKomponente GetVersionStampKomponente(String compID)
        {
            // A linear search in list order. Reading KomponentenList creates an empty list if
            // there is none, so an empty node returns null without error.
            foreach (VersionStampKomponente comp in KomponentenList)
            {
                // Every entry must have a non-null KomponenteRef, or dereferencing it throws a
                // NullReferenceException. If two entries carry the same objID, the first one in
                // the list is returned.
                if (comp.KomponenteRef.objID.Equals(compID))
                {
                    return comp;
                }
            }
            // Reached when the list is empty or no entry matches.
            return null;
        }
    }
    
    /// <summary>
    /// (El1511)
    /// </summary>
    [SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class VersionStampKomponente : VersionStamp {
        
        /// <summary>
        /// Points to the component that this stamp describes. GetVersionStampKomponente on
        /// VersionStampKnotenStg matches entries on this reference's objID.
        /// </summary>
        private GerConfigObjectReference komponenteRefField;
        
        /// <summary>
        /// Erzeugte Identifikation: "KomponenteRef"
        /// Zielobjekttyp: StgKomponente
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="ProjektAllgemeines", ObjectTypeName="StgKomponente")]
        public GerConfigObjectReference KomponenteRef {
            get {
                return this.komponenteRefField;
            }
            set {
                object oldValue = komponenteRefField;
                this.komponenteRefField = value;
                this.change("KomponenteRef", oldValue, value);
            }
        }
        
        static public new void FastCopy(VersionStampKomponente source, VersionStampKomponente target, GerConfigElementReference pRef) {
            VersionStamp.FastCopy(source, target, pRef);
            // KomponenteRef is copied whenever it is present, whatever the pRef argument is, so a
            // copied stamp still finds its component. A null reference stays null in the target.
            if ((source.KomponenteRef != null)) {
                target.KomponenteRef = (GerConfigObjectReference)(((GerBasicReference)(source.KomponenteRef)).FastCopy());
            }
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampKomponente target = new VersionStampKomponente();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampKomponente target = new VersionStampKomponente();
            FastCopy(this, target, pRef);
            return target;
        }
    }
    
    /// <summary>
    /// Versorgungsbereich
    /// (El1630)
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class VersionStampOCIT : GerBasicObject {
        
        /// <summary>
        /// The three single-child fields stay null until initialize or a setter fills them;
        /// FastCopy copies only the ones that are not null.
        /// </summary>
        private OcitVersionStampAnwenderversorgung anwenderversorgungField;
        
        private OcitChecksumme gesamtdateiField;
        
        private OcitVersionStampHerstellerversorgung herstellerversorgungField;
        
        /// <summary>
        /// A lazily created list; initialize does not create it, so it stays null until first read.
        /// </summary>
        private GerBasicList<OcitChecksumme> nocitChecksummeListField;
        
        /// <summary>
        /// Erzeugte Identifikation: "Anwenderversorgung"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitVersionStampAnwenderversorgung Anwenderversorgung {
            get {
                return this.anwenderversorgungField;
            }
            set {
                object oldValue = anwenderversorgungField;
                this.anwenderversorgungField = value;
                this.change("Anwenderversorgung", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "Gesamtdatei"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitChecksumme Gesamtdatei {
            get {
                return this.gesamtdateiField;
            }
            set {
                object oldValue = gesamtdateiField;
                this.gesamtdateiField = value;
                this.change("Gesamtdatei", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "Herstellerversorgung"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OcitVersionStampHerstellerversorgung Herstellerversorgung {
            get {
                return this.herstellerversorgungField;
            }
            set {
                object oldValue = herstellerversorgungField;
                this.herstellerversorgungField = value;
                this.change("Herstellerversorgung", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "NocitChecksummeList"
        /// </summary>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<OcitChecksumme> NocitChecksummeList {
            get {
                if ((this.nocitChecksummeListField == null)) {
                    this.nocitChecksummeListField = new GerBasicList<OcitChecksumme>();
                    this.change("NocitChecksummeList", null, this.nocitChecksummeListField);
                }
                return this.nocitChecksummeListField;
            }
            set {
                object oldValue = nocitChecksummeListField;
                this.nocitChecksummeListField = value;
                this.change("NocitChecksummeList", oldValue, value);
            }
        }
        
        static new public void FastCopy(VersionStampOCIT source, VersionStampOCIT target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // Each single child is copied only if the source has one; otherwise the target keeps
            // whatever it held, which is null for a new object. The copy goes through the child's
            // own FastCopy(pRef).
            if ((source.Anwenderversorgung != null)) {
                target.Anwenderversorgung = ((OcitVersionStampAnwenderversorgung)(source.Anwenderversorgung.FastCopy(pRef)));
            }
            if ((source.Gesamtdatei != null)) {
                target.Gesamtdatei = ((OcitChecksumme)(source.Gesamtdatei.FastCopy(pRef)));
            }
            if ((source.Herstellerversorgung != null)) {
                target.Herstellerversorgung = ((OcitVersionStampHerstellerversorgung)(source.Herstellerversorgung.FastCopy(pRef)));
            }
            // This check is always true because the getter creates the list. Each checksum entry
            // is deep-copied with the same pRef switch.
            if ((source.NocitChecksummeList != null)) {
                foreach (OcitChecksumme val in source.NocitChecksummeList) {
                    target.NocitChecksummeList.Add(((OcitChecksumme)(val.FastCopy(pRef))));
                }
            }
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampOCIT target = new VersionStampOCIT();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampOCIT target = new VersionStampOCIT();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Builds the three single children. Each child gets its own copy of this object's pRef
        /// before its own initialize runs.
        /// </summary>
        public override void initialize() {
            base.initialize();
            // Assigning through the setter reports each new child to change, with null as the old
            // value on a fresh object.
            this.Anwenderversorgung = new OcitVersionStampAnwenderversorgung();
            // this.pRef must already be set before initialize is called, or Copy on it throws a
            // NullReferenceException. Each child gets a separate copy, so the children share no
            // reference object.
            this.Anwenderversorgung.pRef = this.pRef.Copy();
            // pRef is assigned before initialize because a child's initialize can use its pRef,
            // just as this method uses its own. Swapping the two lines would run the child's
            // initialize without a pRef.
            this.Anwenderversorgung.initialize();
            this.Gesamtdatei = new OcitChecksumme();
            this.Gesamtdatei.pRef = this.pRef.Copy();
            this.Gesamtdatei.initialize();
            this.Herstellerversorgung = new OcitVersionStampHerstellerversorgung();
            this.Herstellerversorgung.pRef = this.pRef.Copy();
            this.Herstellerversorgung.initialize();
        }
    }
    
    /// <summary>
    /// Versorgungsbereich
    /// (El1630)
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class VersionStampOCIT_O : GerBasicObject {
        
        /// <summary>
        /// Aktivierungszeit and EndeDerUebertragung are DateTime values that are copied, not
        /// shared, by FastCopy; neither gets a default here.
        /// </summary>
        private System.DateTime aktivierungszeitField;
        
        /// <summary>
        /// Unsigned, unlike BuildNr on VersionStamp, so it cannot hold a negative value.
        /// </summary>
        private uint buildNummerField;
        
        /// <summary>
        /// May stay null; FastCopy then copies null.
        /// </summary>
        private string checksummeField;
        
        private System.DateTime endeDerUebertragungField;
        
        /// <summary>
        /// Erzeugte Identifikation: "Aktivierungszeit"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Aktivierungszeit {
            get {
                return this.aktivierungszeitField;
            }
            set {
                object oldValue = aktivierungszeitField;
                this.aktivierungszeitField = value;
                this.change("Aktivierungszeit", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "BuildNummer"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint BuildNummer {
            get {
                return this.buildNummerField;
            }
            set {
                object oldValue = buildNummerField;
                this.buildNummerField = value;
                this.change("BuildNummer", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "Checksumme"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Checksumme {
            get {
                return this.checksummeField;
            }
            set {
                object oldValue = checksummeField;
                this.checksummeField = value;
                this.change("Checksumme", oldValue, value);
            }
        }
        
        /// <summary>
        /// Erzeugte Identifikation: "EndeDerUebertragung"
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime EndeDerUebertragung {
            get {
                return this.endeDerUebertragungField;
            }
            set {
                object oldValue = endeDerUebertragungField;
                this.endeDerUebertragungField = value;
                this.change("EndeDerUebertragung", oldValue, value);
            }
        }
        
        static new public void FastCopy(VersionStampOCIT_O source, VersionStampOCIT_O target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Aktivierungszeit = source.Aktivierungszeit;
            target.BuildNummer = source.BuildNummer;
            // Strings are immutable, so copying the reference is enough to give the target an
            // independent value.
            target.Checksumme = source.Checksumme;
            target.EndeDerUebertragung = source.EndeDerUebertragung;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampOCIT_O target = new VersionStampOCIT_O();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampOCIT_O target = new VersionStampOCIT_O();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Adds no defaults; all four values keep their type defaults unless set.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// (El1036)
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class VersionStampPlanung : VersionStamp {
        
        /// <summary>
        /// Backing value for Planungsversion; the summary comment gives 0 to 254, but the setter
        /// accepts any int.
        /// </summary>
        private int planungsversionField;
        
        /// <summary>
        /// Erzeugte Identifikation: "Planungsversion"
        /// Minimum-Value = 0,0
        /// Maximum-Value = 254,0
        /// Standardwert: 1,0
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Planungsversion {
            get {
                return this.planungsversionField;
            }
            set {
                object oldValue = planungsversionField;
                this.planungsversionField = value;
                this.change("Planungsversion", oldValue, value);
            }
        }
        
        static public new void FastCopy(VersionStampPlanung source, VersionStampPlanung target, GerConfigElementReference pRef) {
            VersionStamp.FastCopy(source, target, pRef);
            // Copied after the shared VersionStamp values, so the target then carries all three
            // version numbers of the source.
            target.Planungsversion = source.Planungsversion;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy());
            }
        }
        
        public override object FastCopy() {
            VersionStampPlanung target = new VersionStampPlanung();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            VersionStampPlanung target = new VersionStampPlanung();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Runs after VersionStamp's defaults, so a new planning stamp has VersionNr, BuildNr
            // and Planungsversion all set to 1.
            this.Planungsversion = 1;
        }
    }
}
