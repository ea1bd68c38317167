/*
 * Holds one version of a versioned configuration element: its workflow state, who released,
 * ordered and archived it and when, its version numbers, its user data and a reference to the
 * previous version. Every property setter passes the old and new value to the inherited change
 * method, so the constructor, FastCopy and initialize, which all assign through setters, also
 * produce change calls. FastCopy copies the inherited attributes first and then each field, and
 * deep-copies Anwenderdaten and PreviousVersion. Display names, the state image number and the
 * sort order come from WorkflowState and VersionNr.
 */
using System;
using System.Text;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.logic;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [ParentTargetType(ElementTypeName = "GerVersionedElement")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    public class GerElementVersion : GerConfigElement, IWorkflow {
        
        /// <summary>
        /// In this class each backing field below is assigned only inside its property setter, so
        /// writing a field directly would bypass the change notification those setters send.
        /// </summary>
        private System.DateTime consistencyDateField;
        
        private string consistencyUserField;
        
        private int versionNrField;
        
        private int checksumField;
        
        private string releaseResponsibleUserField;
        
        private System.DateTime releaseDateField;
        
        private string orderResponsibleUserField;
        
        private System.DateTime orderDateField;
        
        private string archiveResponsibleUserField;
        
        private System.DateTime archiveDateField;
        
        /// <summary>
        /// The constructor sets this to ENTWURF_0. VersionName, VersionShortName and StateImageNr
        /// all read it.
        /// </summary>
        private ItsWorkflowState workflowStateField;
        
        private int guiVersionNrField;

        /// <summary>
        /// Nullable so that "no value" differs from zero. The property is marked IsNullable, so
        /// XmlSerializer writes a null as an element with xsi:nil instead of leaving it out.
        /// </summary>
        private System.Nullable<int> zNrField;
        
        /// <summary>
        /// Child user-data object. It is null after construction and is created by initialize.
        /// FastCopy replaces it on the target only when the source has one.
        /// </summary>
        private Anwenderdaten anwenderdatenField;
        
        private int usecaseField;
        
        private string reasonField;
        
        /// <summary>
        /// Reference to the preceding version. FastCopy copies it through its own FastCopy, so
        /// source and copy do not share one reference object.
        /// </summary>
        private GerConfigElementReference previousVersionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public System.DateTime ConsistencyDate {
            get {
                return this.consistencyDateField;
            }
            // The old value is boxed before the field is overwritten, so change receives both
            // values. The setter does not compare them, so assigning an equal date still reports a
            // change. Every setter in this class follows this order.
            set {
                object oldValue = this.consistencyDateField; 
                this.consistencyDateField = value;
                change("ConsistencyDate", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public string ConsistencyUser {
            get {
                return this.consistencyUserField;
            }
            set {
                object oldValue = this.consistencyUserField;
                this.consistencyUserField = value;
                change("ConsistencyUser", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        [NotRelevantForRiss()]
        public int VersionNr {
            get {
                return this.versionNrField;
            }
            set {
                object oldValue = this.versionNrField;
                this.versionNrField = value;
                change("VersionNr", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        [NotRelevantForRiss()]
        public int Checksum {
            get {
                return this.checksumField;
            }
            set {
                object oldValue = this.checksumField;
                this.checksumField = value;
                change("Checksum", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public string ReleaseResponsibleUser {
            get {
                return this.releaseResponsibleUserField;
            }
            set {
                object oldValue = this.releaseResponsibleUserField;
                this.releaseResponsibleUserField = value;
                change("ReleaseResponsibleUser", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public System.DateTime ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                object oldValue = this.releaseDateField;
                this.releaseDateField = value;
                change("ReleaseDate", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public string OrderResponsibleUser {
            get {
                return this.orderResponsibleUserField;
            }
            set {
                object oldValue = this.orderResponsibleUserField;
                this.orderResponsibleUserField = value;
                change("OrderResponsibleUser", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public System.DateTime OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                object oldValue = this.orderDateField;
                this.orderDateField = value;
                change("OrderDate", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public string ArchiveResponsibleUser {
            get {
                return this.archiveResponsibleUserField;
            }
            set {
                object oldValue = this.archiveResponsibleUserField;
                this.archiveResponsibleUserField = value;
                change("ArchiveResponsibleUser", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        public System.DateTime ArchiveDate {
            get {
                return this.archiveDateField;
            }
            set {
                object oldValue = this.archiveDateField;
                this.archiveDateField = value;
                change("ArchiveDate", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        [NotRelevantForRiss()]
        public ItsWorkflowState WorkflowState {
            get {
                return this.workflowStateField;
            }
            set {
                object oldValue = this.workflowStateField;
                this.workflowStateField = value;
                change("WorkflowState", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        [NotRelevantForRiss()]
        public int GuiVersionNr {
            get {
                return this.guiVersionNrField;
            }
            set {
                object oldValue = this.guiVersionNrField;
                this.guiVersionNrField = value;
                change("GuiVersionNr", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> ZNr {
            // ZNr, Usecase, Reason and PreviousVersion are the only properties of this class
            // without the NotRelevantForMap marker.
            get {
                return this.zNrField;
            }
            set {
                object oldValue = this.zNrField;
                this.zNrField = value;
                change("ZNr", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap()]
        [NotRelevantForRiss()]
        public Anwenderdaten Anwenderdaten {
            get {
                return this.anwenderdatenField;
            }
            set {
                object oldValue = this.anwenderdatenField;
                this.anwenderdatenField = value;
                change("Anwenderdaten", oldValue, value);

            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Usecase {
            get {
                return this.usecaseField;
            }
            set {
                object oldValue = this.usecaseField;
                this.usecaseField = value;
                change("Usecase", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                object oldValue = this.reasonField;
                this.reasonField = value;
                change("Reason", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigElementReference PreviousVersion {
            get {
                return this.previousVersionField;
            }
            set {
                object oldValue = this.previousVersionField;
                this.previousVersionField = value;
                change("PreviousVersion", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies all version data from source to target. The inherited attributes are copied
        /// first, then the scalar fields and finally the owned children. Because every assignment
        /// goes through the target's setters, each copied field also raises change on the target.
        /// </summary>
        public static void FastCopy(GerElementVersion source, GerElementVersion target, GerConfigElementReference pRef) {
            // A non-null pRef argument is replaced by the source's own reference, which may be
            // null. A null argument stays null, and the pRef copy at the end is then skipped.
            if (pRef != null) {
                pRef = source.pRef;
            }

            // copy parent attributes
            GerConfigElement.FastCopy(source, target, pRef);

            // fast copy
            target.ConsistencyDate = source.ConsistencyDate;
            target.ConsistencyUser = source.ConsistencyUser;
            target.VersionNr = source.VersionNr;
            target.Checksum = source.Checksum;
            target.ReleaseResponsibleUser = source.ReleaseResponsibleUser;
            target.ReleaseDate = source.ReleaseDate;
            target.OrderResponsibleUser = source.OrderResponsibleUser;
            target.OrderDate = source.OrderDate;
            target.ArchiveResponsibleUser = source.ArchiveResponsibleUser;
            target.ArchiveDate = source.ArchiveDate;
            target.WorkflowState = source.WorkflowState;
            target.GuiVersionNr = source.GuiVersionNr;
            target.ZNr = source.ZNr;
            // Deep-copied with the resolved pRef. When the source has no Anwenderdaten, the target
            // keeps whatever it holds, which is null for a freshly constructed target.
            if (source.Anwenderdaten != null) {
                target.Anwenderdaten = (Anwenderdaten)source.Anwenderdaten.FastCopy(pRef);
            }
            target.Usecase = source.Usecase;
            target.Reason = source.Reason;

            if (source.PreviousVersion != null) {
                target.PreviousVersion = (GerConfigElementReference)source.PreviousVersion.FastCopy();
            }

            // The target gets its own copy of the source's reference only when a reference was
            // resolved above. Otherwise this method leaves target.pRef to the inherited copy.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this element's own pRef. A referenced element therefore yields a copy with a
        /// copied reference, and an unreferenced one yields a copy without.
        /// </summary>
        public override object FastCopy() {
            GerElementVersion source = this;
            GerElementVersion target = new GerElementVersion();
            FastCopy(source, target, pRef);
            return target;
        }

        /// <summary>
        /// The argument only decides whether a reference is resolved at all. A non-null value is
        /// swapped for this element's own pRef inside the static FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            GerElementVersion source = this;
            GerElementVersion target = new GerElementVersion();
            FastCopy(source, target, pRef);
            return target;
        }

        /// <summary>
        /// Goes through the WorkflowState setter, so constructing an instance already produces one
        /// change call.
        /// </summary>
        public GerElementVersion() {
            this.WorkflowState = ItsWorkflowState.ENTWURF_0;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Creates the Anwenderdaten child after the base initialization. Until this runs,
        /// Anwenderdaten is null.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.Anwenderdaten = new Anwenderdaten();
            // The child's pRef is set before its initialize call, so that call already has a
            // reference back to this element.
            this.Anwenderdaten.pRef = this.CreateGerConfigElementReference();
            this.Anwenderdaten.initialize();
        }

        #region IVersionedElement Members

        [XmlIgnore]
        public virtual string VersionName {
            get {
                // Builds a resource key from the enum type name and member name. For example,
                // BESTAND_4 gives "ItsWorkflowState_BESTAND_4". The looked-up string is the
                // localized state text passed to the formatter.
                string workflowState = typeof(ItsWorkflowState).Name + "_" + Enum.GetName(typeof(ItsWorkflowState), WorkflowState);
                return VersionNameFormatter.GetVersionName("", GuiNr, Name, VersionNr, Properties.Resources.ResourceManager.GetString(workflowState));
            }
        }

        [XmlIgnore]
        public virtual string VersionShortName {
            get {
                string workflowState = typeof(ItsWorkflowState).Name + "_" + Enum.GetName(typeof(ItsWorkflowState), WorkflowState);
                // Same key scheme as VersionName, but formatted from ShortName.
                return VersionNameFormatter.GetVersionShortName("", GuiNr, ShortName, VersionNr, Properties.Resources.ResourceManager.GetString(workflowState));
            }
        }

        private object OnGetIsAdvanced(bool value) {
            return value;
        }

        private object OnSetIsAdvanced(bool value) {
            return value;
        }

        /// <summary>
        /// Returns GerElementVersion even for subclasses, so anything that uses BaseType treats
        /// derived versions as this type.
        /// </summary>
        protected override System.Type BaseType {
            get {
                return typeof(GerElementVersion);
            }
        }

        /// <summary>
        /// Adds the version fields to the index data built by the base class. A new field that
        /// should be searchable needs its own assignment here.
        /// </summary>
        protected override CoreIndexData CreateCoreIndexData() {
            CoreIndexData indexData = base.CreateCoreIndexData();
            indexData.ArchiveDate = this.ArchiveDate;
            indexData.ArchiveResponsibleUser = this.ArchiveResponsibleUser;
            indexData.Checksum = this.Checksum;
            indexData.GuiVersionNr = this.GuiVersionNr;
            indexData.OrderDate = this.OrderDate;
            indexData.OrderResponsibleUser = this.OrderResponsibleUser;
            indexData.PreviousVersion = this.PreviousVersion;
            indexData.Reason = this.Reason;
            indexData.ReleaseDate = this.ReleaseDate;
            indexData.ReleaseResponsibleUser = this.ReleaseResponsibleUser;
            indexData.Usecase = this.Usecase;
            indexData.VersionNr = this.VersionNr;
            indexData.WorkflowState = this.WorkflowState;
            indexData.Znr = this.ZNr;

            return indexData;
        }

        [XmlIgnore]
        public override string ObjectName {
            get {
                return VersionName;
            }
        }

        [XmlIgnore]
        public override string ObjectShortName {
            get {
                return VersionShortName;
            }
        }

        /// <summary>
        /// Maps the workflow state to an image number: BESTAND_4 gives 5 and GEPRUEFT_3 gives 6.
        /// Every other state, including the initial ENTWURF_0, gives 7.
        /// </summary>
        [XmlIgnore]
        public override int StateImageNr {
            get {
                if (this.WorkflowState.Equals(ItsWorkflowState.BESTAND_4)) {
                    return 5;
                } else if (this.WorkflowState.Equals(ItsWorkflowState.GEPRUEFT_3)) {
                    return 6;
                } else {
                    return 7;
                }
            }
        }

        /// <summary>
        /// returns 0 if version numbers are equal, 1 if this is higher, -1 if this is lower
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override int CompareTo(object obj) {
            // Orders only by VersionNr and ignores every other field. For example, version 3
            // compared with version 5 gives -1, and two versions numbered 4 give 0. A
            // non-GerElementVersion argument throws InvalidCastException, and null throws when its
            // VersionNr is read.
            GerElementVersion compTo = (GerElementVersion)obj;

            int result = 0;
            if (this.VersionNr > compTo.VersionNr) {
                result = 1;
            } else if (this.VersionNr < compTo.VersionNr) {
                result = -1;
            }
            return result;
        }
        #endregion
    }
}
