/*
 * XML-serializable record of one configuration object's index data: identity, names, numbers, user
 * and date stamps, file details, workflow state, history and version references. XmlSerializer
 * reads and writes each public property as an unqualified child element in the class's namespace.
 * Each bool property ending in Specified is kept out of the XML and instead controls whether its
 * partner value element is written. History and Versions are created on first read, so their
 * getters return a list even when none was set. FastCopy copies a source onto a target member by
 * member, calling FastCopy on the reference parts pRef, PreviousVersion and the list entries.
 */
#pragma warning disable 1591

namespace com.telririo.configfwk.datamodel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class XmlCombinedIndexEntry {
        
        /// <summary>
        /// Backing store for ConfigID. XmlSerializer leaves a null string out of the output,
        /// because the element is not marked nullable.
        /// </summary>
        private string configIDField;
        
        /// <summary>
        /// Backing store for pRef. When this is set, FastCopy gives the target its own copy through
        /// pRef.FastCopy.
        /// </summary>
        private GerConfigElementReference pRefField;
        
        /// <summary>
        /// Like the other DateTime members without a Specified partner, this is always written. An
        /// unset value appears as DateTime.MinValue, 0001-01-01T00:00:00.
        /// </summary>
        private System.DateTime changeDateField;
        
        /// <summary>
        /// Set and copied like ChangeDate, with no flag of its own.
        /// </summary>
        private System.DateTime creationDateField;
        
        private string descriptionField;
        
        /// <summary>
        /// Always written as an element. It is 0 when never set, because GuiNr is a plain int and
        /// not nullable.
        /// </summary>
        private int guiNrField;
        
        /// <summary>
        /// Null strings such as this one are left out of the XML, while an empty string is written
        /// as an empty element.
        /// </summary>
        private string lastUserWhoChangedField;
        
        /// <summary>
        /// Value half of a pair with listFilterCriteriaFieldSpecified. On its own it never decides
        /// whether ListFilterCriteria appears in the XML.
        /// </summary>
        private ListFilterCriteriaType listFilterCriteriaField;
        
        /// <summary>
        /// False by default, so a newly built entry omits ListFilterCriteria until this is set to
        /// true.
        /// </summary>
        private bool listFilterCriteriaFieldSpecified;
        
        /// <summary>
        /// Name, ShortName and Description are written as text elements, and XmlSerializer escapes
        /// characters such as &lt; and &amp; on output.
        /// </summary>
        private string nameField;
        
        private int nrField;
        
        /// <summary>
        /// Plain int, always written, and stored without any range check.
        /// </summary>
        private int objectStateField;
        
        private string shortNameField;
        
        /// <summary>
        /// Always written as true or false, because no Specified flag accompanies it.
        /// </summary>
        private bool deletedField;
        
        /// <summary>
        /// Stored as long, unlike int counters such as VersionCounter and VersionNr.
        /// </summary>
        private long saveCountField;
        
        private int versionCounterField;
        
        /// <summary>
        /// A second ID string next to configIDField. FastCopy copies both without checks.
        /// </summary>
        private string rootConfigIDField;
        
        /// <summary>
        /// The only nullable number in this class, where null means no value. Because ZNr has
        /// IsNullable=true, the serializer writes a null value as an element with xsi:nil="true"
        /// instead of leaving it out.
        /// </summary>
        private System.Nullable<int> zNrField;
        
        /// <summary>
        /// ArchiveDate has no flag, so like ChangeDate it is always present in the output.
        /// </summary>
        private System.DateTime archiveDateField;
        
        private string archiveResponsibleUserField;
        
        /// <summary>
        /// Copied by FastCopy like any other int; nothing in this class computes or checks it.
        /// </summary>
        private int checksumField;
        
        private string creationUserField;
        
        private string filenameField;
        
        /// <summary>
        /// Held as long, so values above int.MaxValue (2147483647) fit.
        /// </summary>
        private long filesizeField;
        
        private string filetypeNameField;
        
        private string foldernameField;
        
        private int guiVersionNrField;
        
        /// <summary>
        /// Starts null; the History getter replaces null with an empty list on first read.
        /// </summary>
        private GerConfigObjectList<GerHistoryInfo> historyField;
        
        /// <summary>
        /// FastCopy assigns this as is, with no FastCopy call, unlike pRef and PreviousVersion.
        /// </summary>
        private GerLockInfo objectLockField;
        
        private System.DateTime orderDateField;
        
        /// <summary>
        /// Pair flag for orderDateField. Like every *FieldSpecified flag here, it starts false.
        /// </summary>
        private bool orderDateFieldSpecified;
        
        private string orderResponsibleUserField;
        
        private System.DateTime releaseDateField;
        
        private bool releaseDateFieldSpecified;
        
        private string releaseResponsibleUserField;
        
        /// <summary>
        /// ValidityFrom and ValidityTo each have their own flag. Nothing in this class checks that
        /// ValidityFrom comes before ValidityTo.
        /// </summary>
        private System.DateTime validityFromField;
        
        private bool validityFromFieldSpecified;
        
        private System.DateTime validityToField;
        
        private bool validityToFieldSpecified;
        
        private int versionNrField;
        
        /// <summary>
        /// Starts null and, like historyField, is filled with an empty list by its getter.
        /// </summary>
        private GerBasicReferenceList<GerConfigElementReference> versionsField;
        
        private ItsWorkflowState workflowStateField;
        
        /// <summary>
        /// Must be true for WorkflowState to be written. A WorkflowState element read from XML sets
        /// it to true.
        /// </summary>
        private bool workflowStateFieldSpecified;
        
        private string typeNameField;
        
        private System.DateTime fileChangeDateField;
        
        private bool fileChangeDateFieldSpecified;
        
        private System.DateTime fileCreationDateField;
        
        private bool fileCreationDateFieldSpecified;
        
        /// <summary>
        /// VersionDate follows the same value-plus-flag pattern as OrderDate.
        /// </summary>
        private System.DateTime versionDateField;
        
        private bool versionDateFieldSpecified;
        
        private string versionUserField;
        
        private int usecaseField;
        
        private bool usecaseFieldSpecified;
        
        private string reasonField;
        
        /// <summary>
        /// Set only from outside or by FastCopy. When the source has no PreviousVersion, FastCopy
        /// leaves the target's value untouched.
        /// </summary>
        private GerConfigElementReference previousVersionField;
        
        private int steuergeraeteFamilieField;
        
        private bool steuergeraeteFamilieFieldSpecified;
        
        private int steuerprinzipField;
        
        private bool steuerprinzipFieldSpecified;
        
        private int steuergeraetetypField;
        
        private bool steuergeraetetypFieldSpecified;
        
        /// <summary>
        /// Unlike the int members around it, this string has no Specified partner, so a null value
        /// is simply omitted.
        /// </summary>
        private string steuergeraetetypNameField;
        
        private int uebertragungsTypField;
        
        /// <summary>
        /// Last of the Specified flags. Each value that has such a flag is written only while its
        /// flag is true.
        /// </summary>
        private bool uebertragungsTypFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConfigID {
            get {
                return this.configIDField;
            }
            set {
                this.configIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigElementReference pRef {
            get {
                // The lower-case property name is also the XML element name, because no
                // ElementName is given.
                return this.pRefField;
            }
            set {
                this.pRefField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GuiNr {
            get {
                return this.guiNrField;
            }
            set {
                this.guiNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastUserWhoChanged {
            get {
                return this.lastUserWhoChangedField;
            }
            set {
                this.lastUserWhoChangedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ListFilterCriteriaType ListFilterCriteria {
            get {
                return this.listFilterCriteriaField;
            }
            set {
                this.listFilterCriteriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListFilterCriteriaSpecified {
            // XmlIgnore keeps this flag out of the XML. When writing, XmlSerializer reads it to
            // decide whether ListFilterCriteria is emitted; when reading, it sets it to true if
            // that element is present.
            get {
                return this.listFilterCriteriaFieldSpecified;
            }
            set {
                this.listFilterCriteriaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                this.nrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ObjectState {
            get {
                return this.objectStateField;
            }
            set {
                this.objectStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long SaveCount {
            get {
                return this.saveCountField;
            }
            set {
                this.saveCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VersionCounter {
            get {
                return this.versionCounterField;
            }
            set {
                this.versionCounterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RootConfigID {
            get {
                return this.rootConfigIDField;
            }
            set {
                this.rootConfigIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> ZNr {
            // Because the element is nullable, reading <ZNr xsi:nil="true"/> gives null, and a
            // missing ZNr element also leaves the value null.
            get {
                return this.zNrField;
            }
            set {
                this.zNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ArchiveDate {
            get {
                return this.archiveDateField;
            }
            set {
                this.archiveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ArchiveResponsibleUser {
            get {
                return this.archiveResponsibleUserField;
            }
            set {
                this.archiveResponsibleUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationUser {
            get {
                return this.creationUserField;
            }
            set {
                this.creationUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Filesize {
            get {
                return this.filesizeField;
            }
            set {
                this.filesizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FiletypeName {
            get {
                return this.filetypeNameField;
            }
            set {
                this.filetypeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Foldername {
            get {
                return this.foldernameField;
            }
            set {
                this.foldernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GuiVersionNr {
            get {
                return this.guiVersionNrField;
            }
            set {
                this.guiVersionNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<GerHistoryInfo> History {
            // Lazy creation means History never returns null. Assigning null only makes the next
            // read build a new empty list, and merely reading History on an entry without a list
            // attaches one.
            get {
                if ((this.historyField == null)) {
                    this.historyField = new GerConfigObjectList<GerHistoryInfo>();
                }
                return this.historyField;
            }
            set {
                this.historyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerLockInfo ObjectLock {
            // Returns null until assigned, and a null lock is omitted when serializing.
            get {
                return this.objectLockField;
            }
            set {
                this.objectLockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderDateSpecified {
            // Example: with OrderDate set to a real date but this flag false, OrderDate is not
            // written at all. Reading XML that lacks OrderDate leaves the date at
            // DateTime.MinValue and this flag false.
            get {
                return this.orderDateFieldSpecified;
            }
            set {
                this.orderDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderResponsibleUser {
            get {
                return this.orderResponsibleUserField;
            }
            set {
                this.orderResponsibleUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReleaseDateSpecified {
            // Callers that want ReleaseDate to appear in the XML must set this flag together with
            // the date.
            get {
                return this.releaseDateFieldSpecified;
            }
            set {
                this.releaseDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReleaseResponsibleUser {
            get {
                return this.releaseResponsibleUserField;
            }
            set {
                this.releaseResponsibleUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ValidityFrom {
            get {
                return this.validityFromField;
            }
            set {
                this.validityFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidityFromSpecified {
            // Governs ValidityFrom in the same way. Because ValidityFrom and ValidityTo have
            // separate flags, either bound can be present alone.
            get {
                return this.validityFromFieldSpecified;
            }
            set {
                this.validityFromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime ValidityTo {
            get {
                return this.validityToField;
            }
            set {
                this.validityToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidityToSpecified {
            // When ValidityToSpecified is false, ValidityTo is left out of the output whatever its
            // value.
            get {
                return this.validityToFieldSpecified;
            }
            set {
                this.validityToFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VersionNr {
            get {
                return this.versionNrField;
            }
            set {
                this.versionNrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReferenceList<GerConfigElementReference> Versions {
            // Same lazy pattern as History: the getter always returns a list, never null.
            get {
                if ((this.versionsField == null)) {
                    this.versionsField = new GerBasicReferenceList<GerConfigElementReference>();
                }
                return this.versionsField;
            }
            set {
                this.versionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItsWorkflowState WorkflowState {
            get {
                return this.workflowStateField;
            }
            set {
                this.workflowStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkflowStateSpecified {
            get {
                return this.workflowStateFieldSpecified;
            }
            set {
                this.workflowStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime FileChangeDate {
            get {
                return this.fileChangeDateField;
            }
            set {
                this.fileChangeDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileChangeDateSpecified {
            // Controls FileChangeDate output. ChangeDate, by contrast, has no flag and is always
            // written.
            get {
                return this.fileChangeDateFieldSpecified;
            }
            set {
                this.fileChangeDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime FileCreationDate {
            get {
                return this.fileCreationDateField;
            }
            set {
                this.fileCreationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FileCreationDateSpecified {
            // Governs FileCreationDate; set it to true together with the date when the date should
            // be written.
            get {
                return this.fileCreationDateFieldSpecified;
            }
            set {
                this.fileCreationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime VersionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionDateSpecified {
            // Governs VersionDate; a VersionDate element found on reading sets this to true.
            get {
                return this.versionDateFieldSpecified;
            }
            set {
                this.versionDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionUser {
            get {
                return this.versionUserField;
            }
            set {
                this.versionUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Usecase {
            get {
                return this.usecaseField;
            }
            set {
                this.usecaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsecaseSpecified {
            // Usecase is an int, so without this flag a value of 0 could not be told apart from an
            // absent element after reading.
            get {
                return this.usecaseFieldSpecified;
            }
            set {
                this.usecaseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigElementReference PreviousVersion {
            // No lazy creation here. PreviousVersion stays null until assigned, and a null value
            // is left out of the XML.
            get {
                return this.previousVersionField;
            }
            set {
                this.previousVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SteuergeraeteFamilie {
            get {
                return this.steuergeraeteFamilieField;
            }
            set {
                this.steuergeraeteFamilieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SteuergeraeteFamilieSpecified {
            // When false, SteuergeraeteFamilie is omitted even if it is nonzero. FastCopy copies
            // the flag and the value together.
            get {
                return this.steuergeraeteFamilieFieldSpecified;
            }
            set {
                this.steuergeraeteFamilieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Steuerprinzip {
            get {
                return this.steuerprinzipField;
            }
            set {
                this.steuerprinzipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SteuerprinzipSpecified {
            // Steuerprinzip is written only while this flag is true.
            get {
                return this.steuerprinzipFieldSpecified;
            }
            set {
                this.steuerprinzipFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Steuergeraetetyp {
            get {
                return this.steuergeraetetypField;
            }
            set {
                this.steuergeraetetypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SteuergeraetetypSpecified {
            // Governs Steuergeraetetyp. SteuergeraetetypName next to it is written whenever it is
            // non-null.
            get {
                return this.steuergeraetetypFieldSpecified;
            }
            set {
                this.steuergeraetetypFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SteuergeraetetypName {
            get {
                return this.steuergeraetetypNameField;
            }
            set {
                this.steuergeraetetypNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UebertragungsTyp {
            get {
                return this.uebertragungsTypField;
            }
            set {
                this.uebertragungsTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UebertragungsTypSpecified {
            // Controls UebertragungsTyp output the same way as the other Specified flags.
            get {
                return this.uebertragungsTypFieldSpecified;
            }
            set {
                this.uebertragungsTypFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(XmlCombinedIndexEntry source, XmlCombinedIndexEntry target)
        {
            // Copies source's members onto an existing target. Neither argument is checked, so a
            // null source or target throws NullReferenceException here. Strings and value types
            // are assigned directly; reference parts are handled case by case below.
            target.ConfigID = source.ConfigID;
            
            // A null source pRef is skipped rather than copied, so target keeps whatever pRef it
            // already had. Only when source has a pRef does target get a FastCopy of it, cast back
            // to GerConfigElementReference.
            if (source.pRef != null) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }

            // DateTime is a value type, so target receives independent date values.
            target.ChangeDate = source.ChangeDate;
            target.CreationDate = source.CreationDate;
            target.Description = source.Description;
            target.GuiNr = source.GuiNr;
            target.LastUserWhoChanged = source.LastUserWhoChanged;
            target.ListFilterCriteria = source.ListFilterCriteria;
            // Each Specified flag is copied with its value, so the target writes the same optional
            // elements as the source.
            target.ListFilterCriteriaSpecified = source.ListFilterCriteriaSpecified;
            target.Name = source.Name;
            target.Nr = source.Nr;
            target.ObjectState = source.ObjectState;
            target.ShortName = source.ShortName;
            // Deleted and the counters are plain values and copy with no special case.
            target.Deleted = source.Deleted;
            target.SaveCount = source.SaveCount;
            target.VersionCounter = source.VersionCounter;
            target.RootConfigID = source.RootConfigID;
            // Nullable copy: a null ZNr on source makes target's ZNr null as well.
            target.ZNr = source.ZNr;
            target.ArchiveDate = source.ArchiveDate;
            target.ArchiveResponsibleUser = source.ArchiveResponsibleUser;
            target.Checksum = source.Checksum;
            target.CreationUser = source.CreationUser;
            target.Filename = source.Filename;
            target.Filesize = source.Filesize;
            target.FiletypeName = source.FiletypeName;
            target.Foldername = source.Foldername;
            target.GuiVersionNr = source.GuiVersionNr;
            // Reading source.History creates an empty list on source if it had none. Entries are
            // appended to target.History rather than replacing its contents: copying a source with
            // 3 entries into a target that holds 2 leaves the target with 5.
            if (source.History != null) {
                foreach (GerHistoryInfo entry in source.History)
                {
                // Each history entry is copied through its own FastCopy, which is passed that
                // entry's pRef, and the result is cast back to GerHistoryInfo.
                target.History.Add(((GerHistoryInfo)(entry.FastCopy(entry.pRef))));
                
                }
            }
            // ObjectLock is assigned as is, without a FastCopy call.
            target.ObjectLock = source.ObjectLock;
            target.OrderDate = source.OrderDate;
            target.OrderDateSpecified = source.OrderDateSpecified;
            target.OrderResponsibleUser = source.OrderResponsibleUser;
            target.ReleaseDate = source.ReleaseDate;
            target.ReleaseDateSpecified = source.ReleaseDateSpecified;
            target.ReleaseResponsibleUser = source.ReleaseResponsibleUser;
            target.ValidityFrom = source.ValidityFrom;
            target.ValidityFromSpecified = source.ValidityFromSpecified;
            target.ValidityTo = source.ValidityTo;
            target.ValidityToSpecified = source.ValidityToSpecified;
            target.VersionNr = source.VersionNr;
            // As with History, Versions entries are appended one by one, each as a FastCopy cast
            // to GerConfigElementReference. Reading source.Versions may create an empty list on
            // source.
            if (source.Versions != null) {
                foreach (GerConfigElementReference entry in source.Versions)
                {
                target.Versions.Add(((GerConfigElementReference)(entry.FastCopy())));
                
                }
            }
            target.WorkflowState = source.WorkflowState;
            target.WorkflowStateSpecified = source.WorkflowStateSpecified;
            target.TypeName = source.TypeName;
            target.FileChangeDate = source.FileChangeDate;
            target.FileChangeDateSpecified = source.FileChangeDateSpecified;
            target.FileCreationDate = source.FileCreationDate;
            target.FileCreationDateSpecified = source.FileCreationDateSpecified;
            target.VersionDate = source.VersionDate;
            target.VersionDateSpecified = source.VersionDateSpecified;
            target.VersionUser = source.VersionUser;
            target.Usecase = source.Usecase;
            target.UsecaseSpecified = source.UsecaseSpecified;
            target.Reason = source.Reason;
            // Same rule as pRef: if the source has no PreviousVersion, the target keeps its
            // current one.
            if (source.PreviousVersion != null) {
                target.PreviousVersion = ((GerConfigElementReference)(source.PreviousVersion.FastCopy()));
            }
            // The remaining int members are copied together with their Specified flags.
            // SteuergeraetetypName is a plain string with no flag.
            target.SteuergeraeteFamilie = source.SteuergeraeteFamilie;
            target.SteuergeraeteFamilieSpecified = source.SteuergeraeteFamilieSpecified;
            target.Steuerprinzip = source.Steuerprinzip;
            target.SteuerprinzipSpecified = source.SteuerprinzipSpecified;
            target.Steuergeraetetyp = source.Steuergeraetetyp;
            target.SteuergeraetetypSpecified = source.SteuergeraetetypSpecified;
            target.SteuergeraetetypName = source.SteuergeraetetypName;
            target.UebertragungsTyp = source.UebertragungsTyp;
            target.UebertragungsTypSpecified = source.UebertragungsTypSpecified;
        }
        
        public virtual object FastCopy()
        {
        // A new target has null pRef and PreviousVersion and empty lists, so the static FastCopy's
        // skip-on-null and append rules amount to a plain copy here.
        XmlCombinedIndexEntry target = new XmlCombinedIndexEntry();
        FastCopy(this, target);
        // Returned as object, so callers cast it to XmlCombinedIndexEntry. Because the method is
        // virtual, subclasses may override it.
        return target;
        }
    }
}

#pragma warning restore 1591
