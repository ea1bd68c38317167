/*
 * Holds one remote-update row as a flat, XML-serializable object. Its members are integer numbers,
 * names and connection strings, version stamps, flags, nullable timestamps, status text, and
 * remark texts with numeric codes. Each public property wraps one private field. Every setter
 * first saves the old value, then stores the new one, then calls the inherited change method with
 * the property name, the old value and the new value. The static FastCopy copies the base class
 * members first and then assigns each property through its setter, so change also runs on the
 * target for every property. The two instance FastCopy overloads differ only in which reference
 * they pass on.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// XmlType and XmlRoot place the type, and a root element of this type, in the ger namespace.
    /// IsNullable on the root lets a null instance be written as a nil root element instead of
    /// being left out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FdRemoteUpdateElement : com.telririo.configfwk.datamodel.GerBasicObject {

        /// <summary>
        /// Backing field for ZNr. Like the other int and bool fields, a new instance starts at the
        /// type default, 0 or false, until a setter or the deserializer assigns it.
        /// </summary>
        private int zNrField;

        private int fNrField;

        private string fqdnField;

        private string fdShortnameField;

        private string fdNameField;

        private string fdDevicetypeNameField;

        private string fdDescriptionField;

        private string fdCentralKnotenAnschlussField;

        private string fdUebertragungstypField;

        private string usernameField;

        private string passwordField;

        private string importanceField;

        private string versionStampConfigDBMajorVersionField;

        private string versionStampSchedulerTargetVersionField;

        private string versionStampFdBeforeUpdateField;

        private string versionStampFdAfterUpdateField;

        private bool disruptionOfControlField;

        private bool disruptionOfCommunicationField;

        private bool updatePossibleField;

        private bool updateSelectedField;

        /// <summary>
        /// The nullable DateTime fields start as null, so an instance holds no time until one is
        /// set. Their properties write null as a nil element rather than dropping it.
        /// </summary>
        private System.Nullable<System.DateTime> latestInformationTimeField;

        private System.Nullable<System.DateTime> updateStartTimeField;

        private System.Nullable<System.DateTime> updateStopTimeField;

        private string updateStartTypeField;

        private string schedulerSessionIdFdField;

        private string updateStatusField;

        private System.Nullable<System.DateTime> updateScheduleTimeField;

        private string remarksManualField;

        private string remarksGeneratedField;

        private int remarksGeneratedCodeField;

        private string remarksSchedulerField;

        private int remarksSchedulerCodeField;

        /// <summary>
        /// Form Unqualified writes the element name without a namespace prefix, so child elements
        /// such as ZNr are unqualified inside the namespaced root. Every property in this class
        /// uses the same setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ZNr {
            get {
                return this.zNrField;
            }
            set {
                // The old value is read before the assignment. For a value type such as int this
                // boxes a copy, so change still gets the previous number after the field is
                // overwritten. Example: with ZNr at 4, setting it to 7 calls change with "ZNr", 4
                // and 7.
                object __old = this.zNrField;
                this.zNrField = value;
                // change runs after the field already holds the new value, so anything it reaches
                // that reads ZNr sees 7, not 4. The setter itself does not compare old and new, so
                // assigning the same value again still calls change.
                change("ZNr",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FNr {
            get {
                return this.fNrField;
            }
            set {
                object __old = this.fNrField;
                this.fNrField = value;
                change("FNr",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fqdn {
            get {
                return this.fqdnField;
            }
            set {
                object __old = this.fqdnField;
                this.fqdnField = value;
                change("Fqdn",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdShortname {
            get {
                return this.fdShortnameField;
            }
            set {
                object __old = this.fdShortnameField;
                this.fdShortnameField = value;
                change("FdShortname",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdName {
            get {
                return this.fdNameField;
            }
            set {
                object __old = this.fdNameField;
                this.fdNameField = value;
                change("FdName",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdDevicetypeName {
            get {
                return this.fdDevicetypeNameField;
            }
            set {
                object __old = this.fdDevicetypeNameField;
                this.fdDevicetypeNameField = value;
                change("FdDevicetypeName",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdDescription {
            get {
                return this.fdDescriptionField;
            }
            set {
                object __old = this.fdDescriptionField;
                this.fdDescriptionField = value;
                change("FdDescription",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdCentralKnotenAnschluss {
            get {
                return this.fdCentralKnotenAnschlussField;
            }
            set {
                object __old = this.fdCentralKnotenAnschlussField;
                this.fdCentralKnotenAnschlussField = value;
                change("FdCentralKnotenAnschluss",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FdUebertragungstyp {
            get {
                return this.fdUebertragungstypField;
            }
            set {
                object __old = this.fdUebertragungstypField;
                this.fdUebertragungstypField = value;
                change("FdUebertragungstyp",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                object __old = this.usernameField;
                this.usernameField = value;
                change("Username",__old,value);
            }
        }

        /// <summary>
        /// Stored as a string field and written as an ordinary XML element like the other strings.
        /// FastCopy passes it to the target unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                object __old = this.passwordField;
                this.passwordField = value;
                change("Password",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Importance {
            get {
                return this.importanceField;
            }
            set {
                object __old = this.importanceField;
                this.importanceField = value;
                change("Importance",__old,value);
            }
        }

        /// <summary>
        /// The four version stamps are strings, so no ordering or format is enforced here and any
        /// text is accepted. A null stamp is left out of the XML, because the element is not marked
        /// IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionStampConfigDBMajorVersion {
            get {
                return this.versionStampConfigDBMajorVersionField;
            }
            set {
                object __old = this.versionStampConfigDBMajorVersionField;
                this.versionStampConfigDBMajorVersionField = value;
                change("VersionStampConfigDBMajorVersion",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionStampSchedulerTargetVersion {
            get {
                return this.versionStampSchedulerTargetVersionField;
            }
            set {
                object __old = this.versionStampSchedulerTargetVersionField;
                this.versionStampSchedulerTargetVersionField = value;
                change("VersionStampSchedulerTargetVersion",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionStampFdBeforeUpdate {
            get {
                return this.versionStampFdBeforeUpdateField;
            }
            set {
                object __old = this.versionStampFdBeforeUpdateField;
                this.versionStampFdBeforeUpdateField = value;
                change("VersionStampFdBeforeUpdate",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionStampFdAfterUpdate {
            get {
                return this.versionStampFdAfterUpdateField;
            }
            set {
                object __old = this.versionStampFdAfterUpdateField;
                this.versionStampFdAfterUpdateField = value;
                change("VersionStampFdAfterUpdate",__old,value);
            }
        }

        /// <summary>
        /// A bool has no null state, so the serializer always writes an element for it, false
        /// included. When the element is missing on read, the field stays false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisruptionOfControl {
            get {
                return this.disruptionOfControlField;
            }
            set {
                object __old = this.disruptionOfControlField;
                this.disruptionOfControlField = value;
                change("DisruptionOfControl",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisruptionOfCommunication {
            get {
                return this.disruptionOfCommunicationField;
            }
            set {
                object __old = this.disruptionOfCommunicationField;
                this.disruptionOfCommunicationField = value;
                change("DisruptionOfCommunication",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool UpdatePossible {
            get {
                return this.updatePossibleField;
            }
            set {
                object __old = this.updatePossibleField;
                this.updatePossibleField = value;
                change("UpdatePossible",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool UpdateSelected {
            get {
                return this.updateSelectedField;
            }
            set {
                object __old = this.updateSelectedField;
                this.updateSelectedField = value;
                change("UpdateSelected",__old,value);
            }
        }

        /// <summary>
        /// IsNullable=true on a Nullable&lt;DateTime&gt; makes a null value appear as an element
        /// marked xsi:nil instead of being omitted. UpdateStartTime, UpdateStopTime and
        /// UpdateScheduleTime are declared the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<System.DateTime> LatestInformationTime {
            get {
                return this.latestInformationTimeField;
            }
            set {
                object __old = this.latestInformationTimeField;
                this.latestInformationTimeField = value;
                change("LatestInformationTime",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<System.DateTime> UpdateStartTime {
            get {
                return this.updateStartTimeField;
            }
            set {
                object __old = this.updateStartTimeField;
                this.updateStartTimeField = value;
                change("UpdateStartTime",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<System.DateTime> UpdateStopTime {
            get {
                return this.updateStopTimeField;
            }
            set {
                object __old = this.updateStopTimeField;
                this.updateStopTimeField = value;
                change("UpdateStopTime",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateStartType {
            get {
                return this.updateStartTypeField;
            }
            set {
                object __old = this.updateStartTypeField;
                this.updateStartTypeField = value;
                change("UpdateStartType",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SchedulerSessionIdFd {
            get {
                return this.schedulerSessionIdFdField;
            }
            set {
                object __old = this.schedulerSessionIdFdField;
                this.schedulerSessionIdFdField = value;
                change("SchedulerSessionIdFd",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdateStatus {
            get {
                return this.updateStatusField;
            }
            set {
                object __old = this.updateStatusField;
                this.updateStatusField = value;
                change("UpdateStatus",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<System.DateTime> UpdateScheduleTime {
            get {
                return this.updateScheduleTimeField;
            }
            set {
                object __old = this.updateScheduleTimeField;
                this.updateScheduleTimeField = value;
                change("UpdateScheduleTime",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RemarksManual {
            get {
                return this.remarksManualField;
            }
            set {
                object __old = this.remarksManualField;
                this.remarksManualField = value;
                change("RemarksManual",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RemarksGenerated {
            get {
                return this.remarksGeneratedField;
            }
            set {
                object __old = this.remarksGeneratedField;
                this.remarksGeneratedField = value;
                change("RemarksGenerated",__old,value);
            }
        }

        /// <summary>
        /// The code is a separate int beside the RemarksGenerated text, so an instance with no code
        /// set reports 0. RemarksSchedulerCode follows the same pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RemarksGeneratedCode {
            get {
                return this.remarksGeneratedCodeField;
            }
            set {
                object __old = this.remarksGeneratedCodeField;
                this.remarksGeneratedCodeField = value;
                change("RemarksGeneratedCode",__old,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RemarksScheduler {
            get {
                return this.remarksSchedulerField;
            }
            set {
                object __old = this.remarksSchedulerField;
                this.remarksSchedulerField = value;
                change("RemarksScheduler",__old,value);
            }
        }

        /// <summary>
        /// Last property of the class. The static FastCopy copies the properties one by one, so a
        /// property added after this one needs its own assignment there, or copies leave it at its
        /// default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RemarksSchedulerCode {
            get {
                return this.remarksSchedulerCodeField;
            }
            set {
                object __old = this.remarksSchedulerCodeField;
                this.remarksSchedulerCodeField = value;
                change("RemarksSchedulerCode",__old,value);
            }
        }

        /// <summary>
        /// Copies source into target in place: base members first, then each property of this class
        /// in declaration order, then the reference under a condition. Both arguments must be
        /// non-null, since they are dereferenced without a check. The pRef argument is handed to
        /// the base copy and is otherwise only tested against null.
        /// </summary>
        public static void FastCopy(FdRemoteUpdateElement source, FdRemoteUpdateElement target, GerConfigElementReference pRef) {
        	// Members declared in GerBasicObject are copied by the base class, which receives the
        	// same pRef argument. This method only handles the properties this class declares.
        	GerBasicObject.FastCopy(source, target, pRef);
            // Each assignment goes through the target's setter, not the field, so the target's
            // change runs once per property. Its old value is the target's previous value, which
            // for a freshly created target is 0, false or null.
            target.ZNr = source.ZNr;
            target.FNr = source.FNr;
            // Strings are assigned by reference. Because .NET strings are immutable, source and
            // target can share them without a later assignment on one side showing on the other.
            target.Fqdn = source.Fqdn;
            target.FdShortname = source.FdShortname;
            target.FdName = source.FdName;
            target.FdDevicetypeName = source.FdDevicetypeName;
            target.FdDescription = source.FdDescription;
            target.FdCentralKnotenAnschluss = source.FdCentralKnotenAnschluss;
            target.FdUebertragungstyp = source.FdUebertragungstyp;
            target.Username = source.Username;
            target.Password = source.Password;
            target.Importance = source.Importance;
            target.VersionStampConfigDBMajorVersion = source.VersionStampConfigDBMajorVersion;
            target.VersionStampSchedulerTargetVersion = source.VersionStampSchedulerTargetVersion;
            target.VersionStampFdBeforeUpdate = source.VersionStampFdBeforeUpdate;
            target.VersionStampFdAfterUpdate = source.VersionStampFdAfterUpdate;
            target.DisruptionOfControl = source.DisruptionOfControl;
            target.DisruptionOfCommunication = source.DisruptionOfCommunication;
            target.UpdatePossible = source.UpdatePossible;
            target.UpdateSelected = source.UpdateSelected;
            // Nullable<DateTime> is a value type, so this copies the time or the null state
            // itself; a null LatestInformationTime stays null on the target.
            target.LatestInformationTime = source.LatestInformationTime;
            target.UpdateStartTime = source.UpdateStartTime;
            target.UpdateStopTime = source.UpdateStopTime;
            target.UpdateStartType = source.UpdateStartType;
            target.SchedulerSessionIdFd = source.SchedulerSessionIdFd;
            target.UpdateStatus = source.UpdateStatus;
            target.UpdateScheduleTime = source.UpdateScheduleTime;
            target.RemarksManual = source.RemarksManual;
            target.RemarksGenerated = source.RemarksGenerated;
            target.RemarksGeneratedCode = source.RemarksGeneratedCode;
            target.RemarksScheduler = source.RemarksScheduler;
            target.RemarksSchedulerCode = source.RemarksSchedulerCode;
            // The reference is duplicated only when both the pRef argument and the source's own
            // pRef are non-null. Example: FastCopy(null) on an element that has a reference skips
            // this block, so the target's pRef is whatever the base copy left there.
            if(pRef != null && source.pRef != null) {
                // target.pRef is taken from source.pRef.FastCopy, not from the pRef argument,
                // which here acts only as a switch.
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// Creates a new instance and passes this element's own pRef member. The argument and
        /// source.pRef are then the same member, so the reference copy at the end of the static
        /// FastCopy happens exactly when this element's pRef is non-null. Returns object, so
        /// callers cast the result, as FdRemoteUpdatePlanVersion does for its list items.
        /// </summary>
        public override object FastCopy() {
            FdRemoteUpdateElement target = new FdRemoteUpdateElement();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// The parameter pRef shadows the inherited member, so the caller's value is what the
        /// static FastCopy tests and passes to the base copy. Passing null skips the reference copy
        /// even if this element has a reference of its own.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            FdRemoteUpdateElement target = new FdRemoteUpdateElement();
            FastCopy(this, target, pRef);
            return target;
        }

    }
}
