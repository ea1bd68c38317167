/*
 * Holds the system-level configuration of a KnotenVersion child element: lists of connection
 * modules, system detectors, detector plausibility ranges with their metadata and types, and
 * outputs, plus three scalar settings. Every property setter reports through base.change with the
 * property name, old value and new value, and so does the first lazy creation of each list.
 * initialize seeds the plausibility list with a dummy entry Nr 0 and entries 1 to 10, and
 * CreateMissingPlausiBereiche restores any of those numbers later.
 * UpdateDetPlausiRangeMetaDataList keeps the range metadata at entries 0 to 4 in line with a
 * template list. FastCopy builds a deep copy by passing a shared parent reference to each child's
 * own FastCopy.
 */
namespace com.telririo.datamodel.ger {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="KnotenVersion")]
    public class KnotenSys : com.telririo.configfwk.datamodel.GerConfigElement {
        
        /// <summary>
        /// Connection modules; like the other list fields here, it stays null until its property
        /// getter is first read.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<AnschlussModulBase> anschlussModulListField;

        private com.telririo.configfwk.datamodel.GerConfigObjectList<SysDetektor> detektorListField;

        private com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiBereich> detPlausiListField;

        private com.telririo.configfwk.datamodel.GerConfigObjectList<com.telririo.configfwk.datamodel.GerConfigObject> detPlausiRangeMetaDataListField;

        private com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiType> detPlausiTypeListField;

        private bool manualHardwareDefinitionField;

        private ButtonModeType buttonModeField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Output> outputListField;

        /// <summary>
        /// XmlSerializer writes this as a wrapper element holding one unqualified child element per
        /// item. The getter never returns null: on first read it creates an empty list and reports
        /// that as a change from null, so merely reading the property can raise a change
        /// notification.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<AnschlussModulBase> AnschlussModulList {
            get {
                if ((this.anschlussModulListField == null)) {
                    this.anschlussModulListField = new com.telririo.configfwk.datamodel.GerBasicList<AnschlussModulBase>();
                    base.change("AnschlussModulList", null, this.anschlussModulListField);
                }
                return this.anschlussModulListField;
            }
            set {
                // Reports a change on every assignment, even when the same list is assigned again.
                // It accepts null, and the getter then replaces null with a fresh empty list on
                // the next read.
                object oldValue = this.anschlussModulListField;
                this.anschlussModulListField = value;
                base.change("AnschlussModulList", oldValue, value);
            }
        }

        /// <summary>
        /// Same lazy-create and change pattern as AnschlussModulList.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<SysDetektor> DetektorList {
            get {
                if ((this.detektorListField == null)) {
                    this.detektorListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<SysDetektor>();
                    base.change("DetektorList", null, this.detektorListField);
                }
                return this.detektorListField;
            }
            set {
                object oldValue = this.detektorListField;
                this.detektorListField = value;
                base.change("DetektorList", oldValue, value);
            }
        }

        /// <summary>
        /// Holds the plausibility ranges, normally the dummy Nr 0 plus Nr 1 to 10 as created by
        /// initialize or CreateMissingPlausiBereiche.
        /// </summary>
        [com.telririo.configfwk.datamodel.MergeAtomic()]
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiBereich> DetPlausiList {
            get {
                if ((this.detPlausiListField == null)) {
                    this.detPlausiListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiBereich>();
                    base.change("DetPlausiList", null, this.detPlausiListField);
                }
                return this.detPlausiListField;
            }
            set {
                object oldValue = this.detPlausiListField;
                this.detPlausiListField = value;
                base.change("DetPlausiList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Unlike the XmlArray lists above, XmlElementAttribute on a collection makes XmlSerializer
        /// write each item directly as a repeated DetPlausiRangeMetaDataList element with no
        /// wrapper. UpdateDetPlausiRangeMetaDataList expects five entries here, Nr 0 to 4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DetPlausiRangeMetaDataList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<com.telririo.configfwk.datamodel.GerConfigObject> DetPlausiRangeMetaDataList {
            get {
                if ((this.detPlausiRangeMetaDataListField == null)) {
                    this.detPlausiRangeMetaDataListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<com.telririo.configfwk.datamodel.GerConfigObject>();
                    base.change("DetPlausiRangeMetaDataList", null, this.detPlausiRangeMetaDataListField);
                }
                return this.detPlausiRangeMetaDataListField;
            }
            set {
                object oldValue = this.detPlausiRangeMetaDataListField;
                this.detPlausiRangeMetaDataListField = value;
                base.change("DetPlausiRangeMetaDataList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Also written flat, as one DetPlausiTypeList element per item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DetPlausiTypeList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiType> DetPlausiTypeList {
            get {
                if ((this.detPlausiTypeListField == null)) {
                    this.detPlausiTypeListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<DetPlausiType>();
                    base.change("DetPlausiTypeList", null, this.detPlausiTypeListField);
                }
                return this.detPlausiTypeListField;
            }
            set {
                object oldValue = this.detPlausiTypeListField;
                this.detPlausiTypeListField = value;
                base.change("DetPlausiTypeList", oldValue, value);
            }
        }

        /// <summary>
        /// A plain value with no lazy creation; the setter boxes the old bool into an object before
        /// passing it to change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ManualHardwareDefinition {
            get {
                return this.manualHardwareDefinitionField;
            }
            set {
                object oldValue = this.manualHardwareDefinitionField;
                this.manualHardwareDefinitionField = value;
                base.change("ManualHardwareDefinition", oldValue, value);
            }
        }
        
        /// <summary>
        /// Backed by acknowledgeModeField, which is declared further down with PleasePush_1 as
        /// initializer, so a newly constructed instance starts with that value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcknowledgeModeType AcknowledgeMode {
            get {
                return this.acknowledgeModeField;
            }
            set {
                object oldValue = this.acknowledgeModeField;
                this.acknowledgeModeField = value;
                base.change("AcknowledgeMode", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ButtonModeType ButtonMode {
            get {
                return this.buttonModeField;
            }
            set {
                object oldValue = this.buttonModeField;
                this.buttonModeField = value;
                base.change("ButtonMode", oldValue, value);
            }
        }

        /// <summary>
        /// Written flat like DetPlausiRangeMetaDataList.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OutputList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Output> OutputList {
            get {
                if ((this.outputListField == null)) {
                    this.outputListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Output>();
                    base.change("OutputList", null, this.outputListField);
                }
                return this.outputListField;
            }
            set {
                object oldValue = this.outputListField;
                this.outputListField = value;
                base.change("OutputList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies source into target. A non-null pRef argument is replaced by source.pRef before
        /// use, while a null argument stays null, so the value handed to the base copy and to each
        /// child's FastCopy is either source's own parent reference or null. Example: FastCopy() on
        /// an instance whose pRef is set passes that reference through and ends by giving target a
        /// copy of it. With pRef null, no reference is copied here.
        /// </summary>
        public static void FastCopy(KnotenSys source, KnotenSys target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null) {
                pRef = source.pRef;
            }
            com.telririo.configfwk.datamodel.GerConfigElement.FastCopy(source, target, pRef);
            // Reading a source list property that is still null creates an empty list on source
            // and raises a change there. Copied items are appended, so any items already in
            // target's list stay in front of them.
            if (source.AnschlussModulList != null) {
                foreach (AnschlussModulBase item in source.AnschlussModulList) {
                    target.AnschlussModulList.Add(((AnschlussModulBase)(item.FastCopy(pRef))));
                }
            }
            if (source.DetektorList != null) {
                foreach (SysDetektor item in source.DetektorList) {
                    target.DetektorList.Add(((SysDetektor)(item.FastCopy(pRef))));
                }
            }
            if (source.DetPlausiList != null) {
                foreach (DetPlausiBereich item in source.DetPlausiList) {
                    target.DetPlausiList.Add(((DetPlausiBereich)(item.FastCopy(pRef))));
                }
            }
            if (source.DetPlausiRangeMetaDataList != null) {
                foreach (com.telririo.configfwk.datamodel.GerConfigObject item in source.DetPlausiRangeMetaDataList) {
                    target.DetPlausiRangeMetaDataList.Add(((com.telririo.configfwk.datamodel.GerConfigObject)(item.FastCopy(pRef))));
                }
            }
            if (source.DetPlausiTypeList != null) {
                foreach (DetPlausiType item in source.DetPlausiTypeList) {
                    target.DetPlausiTypeList.Add(((DetPlausiType)(item.FastCopy(pRef))));
                }
            }
            // Scalar settings are assigned through the setters, so target raises a change for each
            // one.
            target.ManualHardwareDefinition = source.ManualHardwareDefinition;
            target.AcknowledgeMode = source.AcknowledgeMode;
            target.ButtonMode = source.ButtonMode;
            if (source.OutputList != null) {
                foreach (Output item in source.OutputList) {
                    target.OutputList.Add(((Output)(item.FastCopy(pRef))));
                }
            }
            // Target gets its own parent reference only when a reference was passed and source has
            // one. That reference is the result of source.pRef.FastCopy().
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Copies into a fresh, empty KnotenSys using this instance's own parent reference.
        /// </summary>
        public override System.Object FastCopy() {
            com.telririo.datamodel.ger.KnotenSys target = new com.telririo.datamodel.ger.KnotenSys();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// Only whether pRef is null matters here, because the static FastCopy swaps any non-null
        /// value for this.pRef.
        /// </summary>
        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.datamodel.ger.KnotenSys target = new com.telririo.datamodel.ger.KnotenSys();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Default values for all attributes of this telririo object
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // Runs at the start of deserialization, before the serialized fields are restored, so
            // members missing from the data keep these defaults. Each assignment goes through its
            // setter and raises a change.
            ManualHardwareDefinition = false;
            AcknowledgeMode = AcknowledgeModeType.PleasePush_1;
            ButtonMode = ButtonModeType.BMT_24V_0;
        }

        public override string getPrefix() {
            // Looks up the localized text for the key Prefix_KnotenSys.
            return NlsTranslate("Prefix_KnotenSys");
        }
        
        /// <summary>
        /// Modifiy the default values for all attributes of this telririo object
        /// </summary>
        public override void setDefaultAttributeValues() {
            // Adds no defaults of its own beyond those of the base class.
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Inits a new instance with default values for all attributes
        /// </summary>
        public override void initialize() {
            // After the base initialization, it inserts the dummy entry and appends Nr 1 to 10; on
            // an empty list the result is eleven entries ordered Nr 0 to 10. Entries are added
            // without checking for existing numbers, so a second call adds duplicates;
            // CreateMissingPlausiBereiche is the checked variant.
            base.initialize();
            // Ein Dummy-Parameter
            createDummyPlausiBereich();
            // Die PlausiWerte Nummer 1..10
            for (int i=1; i <= 10; i++) {
                createPlausiBereich(i);
            }
        }
        
        // Erzeugt den Dummy-Plausibereich
        public void createDummyPlausiBereich() {
            DetPlausiBereich plausi = new DetPlausiBereich();
            // The new entry gets a reference created from this KnotenSys before its own initialize
            // runs, the same way setParentKnotenVersion links this element to its parent.
            plausi.pRef = CreateGerConfigElementReference();
            plausi.initialize();
            plausi.GuiNr=0;
            plausi.Nr=0;
            plausi.Name="Default";
            plausi.ShortName="Default";
            plausi.IsDummyObject=true;
            // Inserted at index 0 rather than appended, so the dummy stays first even when
            // numbered entries already exist.
            this.DetPlausiList.Insert(0,plausi);
        }
        
        // Erzeugt den Plausibereich Nr "nr"
        public void createPlausiBereich(int nr) {
            DetPlausiBereich plausi = new DetPlausiBereich();
            plausi.pRef = CreateGerConfigElementReference();
            plausi.initialize();  
            plausi.GuiNr=nr;
            plausi.Nr=nr;
            // Name is the number as text, e.g. nr 7 gives Name 7; ShortName is left as initialize
            // set it. The entry is appended at the end of the list.
            plausi.Name=nr.ToString();
            this.DetPlausiList.Add(plausi);
        }

        /// <summary>
        /// Initialized here so a freshly constructed instance already has PleasePush_1, the same
        /// value that OnDeserializing sets.
        /// </summary>
        private AcknowledgeModeType acknowledgeModeField = AcknowledgeModeType.PleasePush_1;

        // Erzeugt eine neue DetPlausiRangeMetaDataList
        public void InitializeDetPlausiRangeMetaDataList() {
            // Die RangeList löschen und alles von Neulich aufbauen
            this.DetPlausiRangeMetaDataList.Clear();
            // Einen Typ 0 erzeugen
            com.telririo.configfwk.datamodel.GerConfigObject rangeElem = new com.telririo.configfwk.datamodel.GerConfigObject();
            // Leaves exactly one entry, Nr 0, with localized AUS texts. Unlike the entries made by
            // CreateDetPlausiRangeMetaData, this one gets no pRef and no initialize call.
            rangeElem.GuiNr = rangeElem.Nr = 0;
            rangeElem.Name = rangeElem.ShortName = NlsTranslate("AUS");
            rangeElem.Description = NlsTranslate("Aus_Befehl_fuer_die_Detektorueberwachung");
            this.DetPlausiRangeMetaDataList.Add(rangeElem);
        }
        
        // Fügt fehlende Einträge in der lokalen DetPlausiRangeMetaDataList ein.
        // Die Daten kommen aus der übergebenen templateMetaDataList, die i.a. aus den FactorySettings stammt.
        // Wird für die Formt "KSLink" benötigt.
        // Gibt true zurück, wenn die lokale DetPlausiRangeMetaDataList aktualisiert wurde.
        public bool UpdateDetPlausiRangeMetaDataList(com.telririo.configfwk.datamodel.GerConfigObjectList<com.telririo.configfwk.datamodel.GerConfigObject> templateMetaDataList) {
            // Works in two stages: any count other than five rebuilds the list down to the single
            // Nr 0 entry, then Nr 1 to 4 are looked up, created if absent and overwritten field by
            // field from the template. Example: a local list of three entries is rebuilt to one,
            // entries 1 to 4 are created and appended, and the result is five entries with true
            // returned.
            bool listHasChaged = false;
            // wenn sie nicht vollständig ist
            if (this.DetPlausiRangeMetaDataList.Count != 5) {
                InitializeDetPlausiRangeMetaDataList();
                listHasChaged=true;
            }
            // jetzt die vier Typen 1 bis 4 aktualisieren ...
            for (int typeId=1; typeId<=4; typeId++) {
                com.telririo.configfwk.datamodel.GerConfigObject localMetaData = this.DetPlausiRangeMetaDataList.findByNr(typeId);
                if (localMetaData == null) {
                    // Created with default texts; if the template has no entry with this Nr, those
                    // defaults are kept.
                    localMetaData = CreateDetPlausiRangeMetaData(typeId);
                    this.DetPlausiRangeMetaDataList.Add(localMetaData);
                }
                // Only entries present in the template are brought in line; Nr 0 is never compared
                // against it.
                com.telririo.configfwk.datamodel.GerConfigObject templateMetaData = templateMetaDataList.findByNr(typeId);
                if (templateMetaData != null) {
                    // Ein unnötiges change würde den ToolName auf den neuesten Wert ändern, weshalb erst auf change getestet wird
                    if (!localMetaData.GuiNr.Equals(templateMetaData.GuiNr)) {
                        localMetaData.GuiNr = templateMetaData.GuiNr;
                        listHasChaged=true;
                    }
                    if (!localMetaData.Name.Equals(templateMetaData.Name)) {
                        localMetaData.Name = templateMetaData.Name;
                        listHasChaged=true;
                    }
                    if (!localMetaData.ShortName.Equals(templateMetaData.ShortName)) {
                        localMetaData.ShortName = templateMetaData.ShortName;
                        listHasChaged=true;
                    }
                    // A null local Description always counts as a change, even when the template
                    // Description is also null.
                    if (localMetaData.Description == null || !localMetaData.Description.Equals(templateMetaData.Description)) {
                        localMetaData.Description = templateMetaData.Description;
                        listHasChaged=true;
                    }
                }
            }
            return listHasChaged;
        }

        /// <summary>
        /// Builds a metadata entry linked to this KnotenSys. Nr and GuiNr are both nr, and Name,
        /// ShortName and Description all get the localized DetPlausiBereich text followed by a
        /// space and the number, e.g. nr 3 gives that text plus " 3".
        /// </summary>
        public com.telririo.configfwk.datamodel.GerConfigObject CreateDetPlausiRangeMetaData(int nr) {
            com.telririo.configfwk.datamodel.GerConfigObject detPlausiRangeMetaData
                = new com.telririo.configfwk.datamodel.GerConfigObject();
            detPlausiRangeMetaData.pRef = CreateGerConfigElementReference();
            detPlausiRangeMetaData.initialize();
            detPlausiRangeMetaData.GuiNr = detPlausiRangeMetaData.Nr = nr;
            detPlausiRangeMetaData.Name
                = detPlausiRangeMetaData.ShortName
                = detPlausiRangeMetaData.Description
                = NlsTranslate("DetPlausiBereich") + " " + nr;
            return detPlausiRangeMetaData;
        }

        /// <summary>
        /// Searches DetektorList in order for the first entry whose DetRef.objID equals
        /// det.ConfigID. Entries without DetRef are skipped, and a null det or no match gives null.
        /// Reading DetektorList creates the list if it was still null.
        /// </summary>
        public SysDetektor findSysDetektor(Detektor det) {
            if (det != null) {
                foreach (SysDetektor sysDet in DetektorList) {
                    if (sysDet.DetRef != null) {
                        if (sysDet.DetRef.objID.Equals(det.ConfigID)) {
                            return sysDet;
                        }
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Adds only those numbers from 0 to 10 that findByNr cannot find. A missing dummy goes to
        /// the front, but missing numbered entries are appended, so the order can break: with only
        /// Nr 3 missing, the new 3 lands after 10.
        /// </summary>
        public void CreateMissingPlausiBereiche() {
            // Einen Dummy-Parameter
            if (DetPlausiList.findByNr(0)==null) {
                createDummyPlausiBereich();
            }
            // Die PlausiWerte Nummer 1..10
            for (int i=1; i <= 10; i++) {
                if (DetPlausiList.findByNr(i)==null) {
                    createPlausiBereich(i);
                }
            }
        }        

        /// <summary>
        /// Get the parent config element (an instance of KnotenVersion).
        /// <para>
        /// This method returns the parent config element if one exists.
        /// The parent is defined by a &lt;ParentTargetType&gt; attribute.
        /// </para>
        /// </summary>
        /// <returns>An instance of KnotenVersion or null.</returns>
        public KnotenVersion getParentKnotenVersion() {
            // pRef must be set, because it is dereferenced, and its HardReference must be a
            // KnotenVersion or null for the cast to succeed.
            return (KnotenVersion)(pRef.HardReference);
        }

        /// <summary>
        /// Set the parent config element (an instance of KnotenVersion).
        /// <para>
        /// This method sets the given config element as parent if allowed.
        /// The parent is defined by a &lt;ParentTargetType&gt; attribute.
        /// </para>
        /// </summary>
        /// <param name="knotenVersion">an instance of KnotenVersion or null</param>
        public void setParentKnotenVersion(KnotenVersion knotenVersion) {
            // knotenVersion is dereferenced, so it must not be null here. The previous pRef is
            // replaced by a new reference created from the given KnotenVersion.
            pRef = knotenVersion.CreateGerConfigElementReference();
        }
    }
}
