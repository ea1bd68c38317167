/*
 * Represents one index record of a configuration element: identity, naming, numbering, workflow
 * state, version and history data, file metadata, validity dates and lock information. Almost
 * every property has a private setter, so values enter only through the static createIndexEntry
 * factories, which copy them from a CoreIndexData, or through Copy, which clones another entry.
 * Both write the backing fields directly and call Copy on the parent reference, previous version,
 * version list entries and stored lock. ListFilterCriteria has a public setter and picks the key
 * CompareTo sorts by. Read-only derived properties compute the state image number, version names
 * and root flag, and LockInfo asks the workspace when no lock was stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.logic.generic_logic;

namespace com.telririo.configfwk.datamodel
{
    [Serializable]
    public class GerIndexEntry : GerSimpleIndexEntry, IComparable
    {
        public GerIndexEntry()
        {
            // Runs before any factory fills the entry; the inherited ChangeEventingActive flag is
            // set to false, and nothing in this class sets it back.
            ChangeEventingActive = false;
        }

        protected override string GetReferenceTypeLabel()
        {
            return "Index";
        }

        #region Properties
        /// <summary>
        /// Hides the inherited ID to make its setter private here. The value still lives in the
        /// base class, and code holding the object through its base type can still set it.
        /// </summary>
        public new string ID
        {
            get { return base.ID; }
            private set { base.ID = value; }
        }

        /// <summary>
        /// Same hiding as ID, applied to tName.
        /// </summary>
        public new string tName
        {
            get { return base.tName; }
            private set { base.tName = value; }
        }

        /// <summary>
        /// Parent reference. isRoot reads it, and both factories call Copy on it without a null
        /// check, so the source must carry one.
        /// </summary>
        private GerConfigElementReference pRefField;
        public GerConfigElementReference pRef
        {
            get
            {
                return pRefField;
            }
            private set
            {
                this.pRefField = value;
            }
        }

        private DateTime changeDateField;

        
        public DateTime ChangeDate
        {
            get
            {
                return this.changeDateField;
            }
            private set
            {
                this.changeDateField = value;
            }
        }

        private DateTime creationDateField;

       
        public DateTime CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            private set
            {
                this.creationDateField = value;
            }
        }

        private string descriptionField;

        
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            private set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// Starts at -1, as do Nr, ObjectState, GuiVersionNr and VersionNr, so an entry built by
        /// the bare constructor reports -1 for these until a factory overwrites them.
        /// </summary>
        private int guiNrField = -1;

        
        public int GuiNr
        {
            get
            {
                return this.guiNrField;
            }
            private set
            {
                this.guiNrField = value;
            }
        }

        private string lastUserWhoChangedField;

        
        public string LastUserWhoChanged
        {
            get
            {
                return this.lastUserWhoChangedField;
            }
            private set
            {
                this.lastUserWhoChangedField = value;
            }
        }

        private string nameField;

        
        public string Name
        {
            get
            {
                return this.nameField;
            }
            private set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// Together with Znr this forms the pair EqualNrZNr matches. It is also the sort key when
        /// ListFilterCriteria is Nr_2.
        /// </summary>
        private int nrField = -1;

        
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            private set
            {
                this.nrField = value;
            }
        }

        private int objectStateField = -1;

        
        public int ObjectState
        {
            get
            {
                return this.objectStateField;
            }
            private set
            {
                this.objectStateField = value;
            }
        }

        private string shortNameField;

        
        public string ShortName
        {
            get
            {
                return this.shortNameField;
            }
            private set
            {
                this.shortNameField = value;
            }
        }

        private long saveCountField;

        
        public long SaveCount
        {
            get
            {
                return this.saveCountField;
            }
            private set
            {
                this.saveCountField = value;
            }
        }

        private DateTime archiveDateField;

        
        public DateTime ArchiveDate
        {
            get
            {
                return this.archiveDateField;
            }
            private set
            {
                this.archiveDateField = value;
            }
        }

        private string archiveResponsibleUserField;

        
        public string ArchiveResponsibleUser
        {
            get
            {
                return this.archiveResponsibleUserField;
            }
            private set
            {
                this.archiveResponsibleUserField = value;
            }
        }

        private int checksumField;

        
        public int Checksum
        {
            get
            {
                return this.checksumField;
            }
            private set
            {
                this.checksumField = value;
            }
        }

        private int guiVersionNrField = -1;

        
        public int GuiVersionNr
        {
            get
            {
                return this.guiVersionNrField;
            }
            private set
            {
                this.guiVersionNrField = value;
            }
        }

        private DateTime orderDateField;

        
        public DateTime OrderDate
        {
            get
            {
                return this.orderDateField;
            }
            private set
            {
                this.orderDateField = value;
            }
        }

        private string orderResponsibleUserField;

        
        public string OrderResponsibleUser
        {
            get
            {
                return this.orderResponsibleUserField;
            }
            private set
            {
                this.orderResponsibleUserField = value;
            }
        }

        private DateTime releaseDateField;

        
        public DateTime ReleaseDate
        {
            get
            {
                return this.releaseDateField;
            }
            private set
            {
                this.releaseDateField = value;
            }
        }

        private string releaseResponsibleUserField;

        
        public string ReleaseResponsibleUser
        {
            get
            {
                return this.releaseResponsibleUserField;
            }
            private set
            {
                this.releaseResponsibleUserField = value;
            }
        }

        /// <summary>
        /// Sort key when ListFilterCriteria is VersionNr_3.
        /// </summary>
        private int versionNrField = -1;

        
        public int VersionNr
        {
            get
            {
                return this.versionNrField;
            }
            private set
            {
                this.versionNrField = value;
            }
        }

        /// <summary>
        /// Decides StateImageNr and is passed to the version name resolver.
        /// </summary>
        private ItsWorkflowState workflowStateField;

        
        public ItsWorkflowState WorkflowState
        {
            get
            {
                return this.workflowStateField;
            }
            private set
            {
                this.workflowStateField = value;
            }
        }

        /// <summary>
        /// Nullable, so an absent value stays distinct from 0 when EqualNrZNr compares it.
        /// </summary>
        private Nullable<int> znrField;

        
        public Nullable<int> Znr
        {
            get
            {
                return this.znrField;
            }
            private set
            {
                this.znrField = value;
            }
        }

        /// <summary>
        /// The getter creates this list on first read, so Versions never returns null; both
        /// factories replace it with a fresh list of copied references.
        /// </summary>
        private GerBasicReferenceList<GerConfigElementReference> versions;

        
        public GerBasicReferenceList<GerConfigElementReference> Versions
        {
            get
            {
                if (versions == null)
                {
                    versions = new GerBasicReferenceList<GerConfigElementReference>();
                }
                return this.versions;
            }
            private set
            {
                this.versions = value;
            }
        }

        /// <summary>
        /// Also created on first read. Copy hands this same list instance to the clone, so history
        /// added through one entry shows up in the other.
        /// </summary>
        private List<GerHistoryInfo> history;

        
        public List<GerHistoryInfo> History
        {
            get
            {
                if (history == null)
                {
                    history = new List<GerHistoryInfo>();
                }
                return this.history;
            }
            private set
            {
                this.history = value;
            }
        }

        private string creationUserField;

        
        public string CreationUser
        {
            get
            {
                return this.creationUserField;
            }
            private set
            {
                this.creationUserField = value;
            }
        }

        private DateTime fileChangeDateField;

        
        public DateTime FileChangeDate
        {
            get
            {
                return this.fileChangeDateField;
            }
            private set
            {
                this.fileChangeDateField = value;
            }
        }

        private DateTime fileCreationDateField;

        
        public DateTime FileCreationDate
        {
            get
            {
                return this.fileCreationDateField;
            }
            private set
            {
                this.fileCreationDateField = value;
            }
        }

        private string filenameField;

        
        public string Filename
        {
            get
            {
                return this.filenameField;
            }
            private set
            {
                this.filenameField = value;
            }
        }

        private long filesizeField;

        
        public long Filesize
        {
            get
            {
                return this.filesizeField;
            }
            private set
            {
                this.filesizeField = value;
            }
        }

        private string filetypeNameField;

        
        public string FiletypeName
        {
            get
            {
                return this.filetypeNameField;
            }
            private set
            {
                this.filetypeNameField = value;
            }
        }

        private string folderName;

        
        public string FolderName
        {
            get
            {
                return this.folderName;
            }
            private set
            {
                this.folderName = value;
            }
        }

        private DateTime validityFrom;

        
        public DateTime ValidityFrom
        {
            get
            {
                return this.validityFrom;
            }
            private set
            {
                this.validityFrom = value;
            }
        }

        private DateTime validityTo;

        
        public DateTime ValidityTo
        {
            get
            {
                return this.validityTo;
            }
            private set
            {
                this.validityTo = value;
            }
        }

        /// <summary>
        /// The only property with a public setter; changing it after construction switches the key
        /// CompareTo sorts by.
        /// </summary>
        private ListFilterCriteriaType listFilterCriteriaField;

        
        public ListFilterCriteriaType ListFilterCriteria
        {
            get
            {
                return this.listFilterCriteriaField;
            }
            set
            {
                this.listFilterCriteriaField = value;
            }
        }

        private Nullable<DateTime> versionDateField;

        
        public Nullable<DateTime> VersionDate
        {
            get
            {
                return this.versionDateField;
            }
            private set
            {
                this.versionDateField = value;
            }
        }

        private string versionUserField;

        
        public string VersionUser
        {
            get
            {
                return this.versionUserField;
            }
            private set
            {
                this.versionUserField = value;
            }
        }

        private Nullable<int> usecaseField;

        
        public Nullable<int> Usecase
        {
            get
            {
                return this.usecaseField;
            }
            private set
            {
                this.usecaseField = value;
            }
        }

        private string reasonField;

        
        public string Reason
        {
            get
            {
                return this.reasonField;
            }
            private set
            {
                this.reasonField = value;
            }
        }

        private GerConfigElementReference previousVersionField;

        
        public GerConfigElementReference PreviousVersion
        {
            get
            {
                return this.previousVersionField;
            }
            private set
            {
                this.previousVersionField = value;
            }
        }

        private int steuergeraeteFamilieField;

        
        public int SteuergeraeteFamilie
        {
            get
            {
                return this.steuergeraeteFamilieField;
            }
            private set
            {
                this.steuergeraeteFamilieField = value;
            }
        }

        private int steuerprinzipField;

        
        public int Steuerprinzip
        {
            get
            {
                return this.steuerprinzipField;
            }
            private set
            {
                this.steuerprinzipField = value;
            }
        }

        private int steuergeraetetypField;

        
        public int Steuergeraetetyp
        {
            get
            {
                return this.steuergeraetetypField;
            }
            private set
            {
                this.steuergeraetetypField = value;
            }
        }

        private string steuergeraetetypNameField;

        
        public string SteuergeraetetypName
        {
            get
            {
                return this.steuergeraetetypNameField;
            }
            private set
            {
                this.steuergeraetetypNameField = value;
            }
        }

        private int uebertragungsTypField;

        
        public int UebertragungsTyp
        {
            get
            {
                return this.uebertragungsTypField;
            }
            private set
            {
                this.uebertragungsTypField = value;
            }
        }

        private string rootConfigIDField;

        
        public string RootConfigID
        {
            get
            {
                return this.rootConfigIDField;
            }
            private set
            {
                this.rootConfigIDField = value;
            }
        }

        private int versionCounter;

        
        public int VersionCounter
        {
            get
            {
                return this.versionCounter;
            }
            private set
            {
                this.versionCounter = value;
            }
        }



        /// <summary>
        /// Virtual, so a subclass can supply another display name; here it is simply Name.
        /// </summary>
        public virtual string ObjectName
        {
            get { return Name; }
        }

        /// <summary>
        /// Virtual like ObjectName; here it returns ShortName.
        /// </summary>
        public virtual string ObjectShortName
        {
            get { return ShortName; }
        }

       
        /// <summary>
        /// Maps the workflow state to a fixed number: BESTAND_4 gives 5, GEPRUEFT_3 gives 6 and
        /// every other state gives 7.
        /// </summary>
        public int StateImageNr
        {
            get
            {
                if (WorkflowState.Equals(ItsWorkflowState.BESTAND_4))
                    return 5;

                if (WorkflowState.Equals(ItsWorkflowState.GEPRUEFT_3))
                    return 6;

                return 7;
            }
        }

        /// <summary>
        /// Alias for LastUserWhoChanged.
        /// </summary>
        public string Username
        {
            get
            {
                return LastUserWhoChanged;
            }
        }

      
        public string VersionName
        {
            get
            {
                // Creates a new resolver on each read and caches nothing, so the name always
                // follows the current workflow state, GUI numbers and name.
                VersionNameResolver vnr = new VersionNameResolver();

                return vnr.GetVersionName(WorkflowState, GuiNr, GuiVersionNr, Name);
            }
        }

       
        public string VersionShortName
        {
            get
            {
                // Same inputs as VersionName, formatted by the resolver's short variant.
                VersionNameResolver vnr = new VersionNameResolver();

                return vnr.GetShortVersionName(WorkflowState, GuiNr, GuiVersionNr, Name);
            }
        }

       
        public bool isRoot
        {
            get
            {
                // True only when a parent reference exists and its ID equals the string form of
                // Guid.Empty; an entry without pRef counts as not root.
                if (pRef != null)
                {
                    return pRef.ID.Equals(Guid.Empty.ToString());
                }
                else
                {
                    return false;
                }
            }
        }



        /// <summary>
        /// Lock stored at creation. While it is null, the LockInfo getter asks the workspace
        /// instead.
        /// </summary>
        private GerLockInfo lockInfoField = null;



        public GerLockInfo LockInfo
        {
            get
            {
                // Queries the workspace on every read while no lock is stored, and does not save
                // the answer into lockInfoField. Without a workspace the stored value is returned,
                // and it may be null.
                if (lockInfoField == null && workspace != null)
                {
                    return Workspace.getLockInfo(ID, Type);
                }
                else
                    return lockInfoField;
            }
        }
        #endregion

        public bool EqualNrZNr(GerIndexEntry other)
        {
            // Throws NullReferenceException when other is null.
            return EqualNrZNr(other.Nr, other.Znr);
        }

        public bool EqualNrZNr(int otherNr, Nullable<int> otherZNr)
        {
            if (Nr == otherNr)
            {
                // Nullable == treats two nulls as equal and a null against a value as unequal, so
                // Nr 3 with Znr null matches 3/null but not 3/0.
                if (Znr == otherZNr)
                {
                    return true;
                }
            }
            return false;
        }

        
        /// <summary>
        /// Uses this entry's ListFilterCriteria, not the other's, so entries sorted together need
        /// the same criteria to get a consistent order.
        /// </summary>
        public override int CompareTo(object obj)
        {
            // A non-GerIndexEntry argument throws InvalidCastException. A null argument passes the
            // cast and fails on the first member access.
            GerIndexEntry other = (GerIndexEntry)obj;
            int result = 0;
            switch (ListFilterCriteria)
            {
                case ListFilterCriteriaType.Name_1:

                    string s1 = Name;
                    string s2 = other.Name;
                    // Null names are treated as empty strings, so a null name sorts before any
                    // non-empty one; string.CompareTo compares culture-sensitively.
                    if (s1 == null)
                        s1 = "";
                    if (s2 == null)
                        s2 = "";
                    result = s1.CompareTo(s2);
                    break;

                case ListFilterCriteriaType.Nr_2:

                    // Uses explicit comparisons rather than subtraction, so extreme values cannot
                    // overflow. Nr 4 against 9 gives -1, and equal numbers leave 0.
                    if (Nr > other.Nr)
                        result = 1;
                    if (Nr < other.Nr)
                        result = -1;
                    break;

                case ListFilterCriteriaType.VersionNr_3:

                    if (VersionNr > other.VersionNr)
                        result = 1;
                    if (VersionNr < other.VersionNr)
                        result = -1;
                    break;

            }
            // A criteria value other than the three cases leaves result at 0, so such entries
            // compare as equal.
            return result;
        }

      

        public static GerIndexEntry createIndexEntry(CoreIndexData cid)
        {
            GerIndexEntry gie = new GerIndexEntry();

            // Workspace and the inherited ID, tName and deletedField are copied along with this
            // class's own fields; ListFilterCriteria also comes from cid, so the new entry sorts
            // by the source's chosen key.
            gie.Workspace = cid.Workspace;
            gie.ID = cid.ID;
            gie.tName = cid.tName;
            gie.archiveDateField = cid.ArchiveDate;
            gie.archiveResponsibleUserField = cid.ArchiveResponsibleUser;
            gie.changeDateField = cid.ChangeDate;
            gie.checksumField = cid.Checksum;
            gie.creationDateField = cid.CreationDate;
            gie.creationUserField = cid.CreationUser;
            gie.deletedField = cid.Deleted;
            gie.descriptionField = cid.Description;
            gie.fileChangeDateField = cid.FileChangeDate;
            gie.fileCreationDateField = cid.FileCreationDate;
            gie.filenameField = cid.Filename;
            gie.filesizeField = cid.Filesize;
            gie.filetypeNameField = cid.FiletypeName;
            gie.folderName = cid.FolderName;
            gie.guiNrField = cid.GuiNr;
            gie.guiVersionNrField = cid.GuiVersionNr;
            gie.history = cid.History;
            gie.lastUserWhoChangedField = cid.LastUserWhoChanged;
            gie.listFilterCriteriaField = cid.ListFilterCriteria;
            // Lock info and previous version are copied only when present; absent ones stay null.
            if (cid.LockInfo != null)
            {
                gie.lockInfoField = cid.LockInfo.Copy();
            }
            gie.nameField = cid.Name;
            gie.nrField = cid.Nr;
            gie.objectStateField = cid.ObjectState;
            gie.orderDateField = cid.OrderDate;
            gie.orderResponsibleUserField = cid.OrderResponsibleUser;
            // Called without a null check, so cid.pRef must be set or this throws
            // NullReferenceException.
            gie.pRefField = cid.pRef.Copy();
            if (cid.PreviousVersion != null)
            {
                gie.previousVersionField = cid.PreviousVersion.Copy();
            }
            gie.releaseDateField = cid.ReleaseDate;
            gie.releaseResponsibleUserField = cid.ReleaseResponsibleUser;
            gie.reasonField = cid.Reason;
            gie.rootConfigIDField = cid.RootConfigID;
            gie.saveCountField = cid.SaveCount;
            gie.shortNameField = cid.ShortName;
            gie.steuergeraeteFamilieField = cid.SteuergeraeteFamilie;
            gie.steuergeraetetypField = cid.Steuergeraetetyp;
            gie.steuergeraetetypNameField = cid.SteuergeraetetypName;
            gie.steuerprinzipField = cid.Steuerprinzip;
            gie.uebertragungsTypField = cid.UebertragungsTyp;
            gie.usecaseField = cid.Usecase;
            gie.validityFrom = cid.ValidityFrom;
            gie.validityTo = cid.ValidityTo;
            gie.versionCounter = cid.VersionCounter;
            gie.versionDateField = cid.VersionDate;
            gie.versionNrField = cid.VersionNr;
            gie.versionUserField = cid.VersionUser;
            // Builds a new list holding a copy of each version reference, so the entry's list is
            // separate from the list cid returns.
            gie.versions = new GerBasicReferenceList<GerConfigElementReference>();
            foreach (GerConfigElementReference cer in cid.Versions)
            {
                gie.versions.Add(cer.Copy());
            }
            gie.workflowStateField = cid.WorkflowState;
            gie.znrField = cid.Znr;

            return gie;
        }

        /// <summary>
        /// creates a GerIndexEntry with a given CoreIndexData
        /// </summary>
        /// <param name="cid"></param>
        /// <param name="lockInfo"></param>
        /// <returns></returns>
        public static GerIndexEntry createIndexEntry(CoreIndexData cid, GerLockInfo lockInfo)
        {
            // Builds the entry from cid, then replaces whatever lock was copied with lockInfo.
            // Passing null clears it, after which LockInfo falls back to the workspace.
            return createIndexEntry(createIndexEntry(cid), lockInfo);
        }

        /// <summary>
        /// adds or replaces a a GerLockInfo to the GerIndexEntry
        /// </summary>
        /// <param name="gie"></param>
        /// <param name="lockInfo"></param>
        /// <returns></returns>
        public static GerIndexEntry createIndexEntry(GerIndexEntry gie, GerLockInfo lockInfo)
        {
            // Changes the given entry in place and returns that same instance; no copy is made.
            gie.lockInfoField = lockInfo;
            return gie;
        }

        public GerIndexEntry Copy()
        {
            // Clones this entry field by field. Reading Versions and History through their getters
            // creates empty lists on this entry if they were still null.
            GerIndexEntry gie = new GerIndexEntry();

            gie.Workspace = Workspace;
            gie.ID = ID;
            gie.tName = tName;
            gie.archiveDateField = ArchiveDate;
            gie.archiveResponsibleUserField = ArchiveResponsibleUser;
            gie.changeDateField = ChangeDate;
            gie.checksumField = Checksum;
            gie.creationDateField = CreationDate;
            gie.creationUserField = CreationUser;
            gie.deletedField = Deleted;
            gie.descriptionField = Description;
            gie.fileChangeDateField = FileChangeDate;
            gie.fileCreationDateField = FileCreationDate;
            gie.filenameField = Filename;
            gie.filesizeField = Filesize;
            gie.filetypeNameField = FiletypeName;
            gie.folderName = FolderName;
            gie.guiNrField = GuiNr;
            gie.guiVersionNrField = GuiVersionNr;
            // Assigned by reference, so the clone and the original share one history list.
            gie.history = History;
            gie.lastUserWhoChangedField = LastUserWhoChanged;
            gie.listFilterCriteriaField = ListFilterCriteria;
            // Copies only a stored lock. A lock that LockInfo would fetch is not copied; the clone
            // fetches its own through the same Workspace.
            if (lockInfoField != null)
            {
                gie.lockInfoField = lockInfoField.Copy();
            }
            gie.nameField = Name;
            gie.nrField = Nr;
            gie.objectStateField = ObjectState;
            gie.orderDateField = OrderDate;
            gie.orderResponsibleUserField = OrderResponsibleUser;
            // Reference copies here pass false, unlike the factory. pRef must not be null.
            gie.pRefField = pRef.Copy(false);
            if (PreviousVersion != null)
            {
                gie.previousVersionField = PreviousVersion.Copy(false);
            }
            gie.releaseDateField = ReleaseDate;
            gie.releaseResponsibleUserField = ReleaseResponsibleUser;
            gie.reasonField = Reason;
            gie.rootConfigIDField = RootConfigID;
            gie.saveCountField = SaveCount;
            gie.shortNameField = ShortName;
            gie.steuergeraeteFamilieField = SteuergeraeteFamilie;
            gie.steuergeraetetypField = Steuergeraetetyp;
            gie.steuergeraetetypNameField = SteuergeraetetypName;
            gie.steuerprinzipField = Steuerprinzip;
            gie.uebertragungsTypField = UebertragungsTyp;
            gie.usecaseField = Usecase;
            gie.validityFrom = ValidityFrom;
            gie.validityTo = ValidityTo;
            gie.versionCounter = VersionCounter;
            gie.versionDateField = VersionDate;
            gie.versionUserField = VersionUser;
            gie.versionNrField = VersionNr;
            // Each version reference is copied into a new list, so adding or removing versions on
            // the clone leaves the original's list untouched.
            gie.versions = new GerBasicReferenceList<GerConfigElementReference>();
            foreach (GerConfigElementReference cer in Versions)
            {
                gie.versions.Add(cer.Copy(false));
            }
            gie.workflowStateField = WorkflowState;
            gie.znrField = Znr;

            return gie;
        }

        public GerConfigElementReference convertToGerConfigElementReference()
        {
            string errorMessage;
            // IsValid is inherited; if it fails, a plain Exception carrying its message is thrown.
            if (!IsValid(out errorMessage))
                throw new Exception(errorMessage);

            // The new reference carries only ID, tName and Workspace; all other index data is left
            // behind.
            return new GerConfigElementReference() { ID = ID, tName = tName, Workspace = Workspace };
        }
    }
}
