/*
 * Holds the metadata of one index entry on top of a GerConfigElementReference: a parent reference,
 * names and numbers, workflow and version data, archive, order and release stamps, file details,
 * and the Steuer* and UebertragungsTyp fields. Most members are plain fields behind properties.
 * The derived members compute the image number, version names, root status and lock info on each
 * read. Two copy routes exist: createCoreIndexEntry builds an instance from a GerIndexEntry, and
 * Copy duplicates this one. Both detach pRef, PreviousVersion and each Versions entry through
 * Copy(false), but hand over History's list as it is. CompareTo sorts by the ListFilterCriteria of
 * the entry it is called on, and EqualNrZNr matches entries by their number pair.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel.logic.generic_logic;
using Telririo.Annotations;

namespace com.telririo.configfwk.datamodel
{
    // cf. GerCore.xml GerIndexEntry
    [Serializable]
    public class CoreIndexData : GerConfigElementReference, IComparable
    {
        #region CoreConfigElementReference IndexData

        private string rootConfigIDField;

        public string RootConfigID
        {
            get { return rootConfigIDField; }
            set { rootConfigIDField = value; }
        }


        /// <summary>
        /// Parent reference. isRoot reads its ID, and both copy routes call Copy(false) on it
        /// without a null check, so any entry that is copied must have one.
        /// </summary>
        private GerConfigElementReference pRefField;

        public GerConfigElementReference pRef
        {
            get { return pRefField; }
            set { pRefField = value; }
        }


        private DateTime changeDateField;

        public DateTime ChangeDate
        {
            get { return changeDateField; }
            set { changeDateField = value; }
        }


        private DateTime creationDateField;

        public DateTime CreationDate
        {
            get { return creationDateField; }
            set { creationDateField = value; }
        }


        private string descriptionField;

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }


        /// <summary>
        /// Defaults to -1 rather than 0. Nr, ObjectState, GuiVersionNr and VersionNr share this
        /// default and keep it until assigned.
        /// </summary>
        private int guiNrField = -1;

        public int GuiNr
        {
            get { return guiNrField; }
            set { guiNrField = value; }
        }


        private string lastUserWhoChangedField;

        public string LastUserWhoChanged
        {
            get { return lastUserWhoChangedField; }
            set { lastUserWhoChangedField = value; }
        }


        /// <summary>
        /// Chooses the key CompareTo sorts by. It is read from the entry CompareTo is called on,
        /// never from the one passed in.
        /// </summary>
        private ListFilterCriteriaType listFilterCriteriaField;

        public ListFilterCriteriaType ListFilterCriteria
        {
            get { return listFilterCriteriaField; }
            set { listFilterCriteriaField = value; }
        }


        private string nameField;

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }


        /// <summary>
        /// Used by Nr_2 sorting and, together with Znr, by EqualNrZNr.
        /// </summary>
        private int nrField = -1;

        public int Nr
        {
            get { return nrField; }
            set { nrField = value; }
        }
        
        
        /// <summary>
        /// Forwards to Name and is kept out of XML. Being virtual, it may be overridden by a
        /// subclass.
        /// </summary>
        [XmlIgnore]
        public virtual string ObjectName { get { return Name; } }


        [XmlIgnore]
        public virtual string ObjectShortName { get { return ShortName; } }


        private int objectStateField = -1;
        
        public int ObjectState
        {
            get { return objectStateField; }
            set { objectStateField = value; }
        }


        private string shortNameField;

        public string ShortName
        {
            get { return shortNameField; }
            set { shortNameField = value; }
        }


        /// <summary>
        /// Maps the workflow state to an image number: BESTAND_4 gives 5, GEPRUEFT_3 gives 6, and
        /// every other state gives 7. It is computed on each read and never written to XML.
        /// </summary>
        [XmlIgnore]
        public int StateImageNr
        {
            get
            {
                if (WorkflowState == ItsWorkflowState.BESTAND_4)
                    return 5;
                if (WorkflowState == ItsWorkflowState.GEPRUEFT_3)
                    return 6;
                else
                    return 7;
            }
        }
        
        
        /// <summary>
        /// Read-only alias of LastUserWhoChanged, excluded from XML so the value is not written
        /// twice.
        /// </summary>
        [XmlIgnore]
        public string Username { get { return LastUserWhoChanged; } }

        // cf. GerCore.xml
		/// <param name="Deleted" type="bool" optional="false" 默认="0" range="0 1"/>
		
		private bool deletedField;
		
        public bool Deleted
        {
            get { return deletedField; }
            set { deletedField = value; }
        }


        /// <summary>
        /// Kept out of both binary and XML serialization. After deserialization it is null, so the
        /// getter falls back to the workspace.
        /// </summary>
        [NonSerialized]
        private GerLockInfo lockInfoField;

        [XmlIgnore]
        public GerLockInfo LockInfo
        {
            // When no lock info is held locally and a workspace is set, the workspace is asked by
            // ID and Type on every read, and its answer is not stored. Otherwise the local value
            // is returned, which may be null.
            get
            {
                if ((lockInfoField == null) &&
                    workspace != null)
                    return Workspace.getLockInfo(ID, Type);
                else
                    return lockInfoField;
            }
        }


        private long saveCountField;

        public long SaveCount
        {
            get { return saveCountField; }
            set { saveCountField = value; }
        }


        private int versionCounter;

        public int VersionCounter
        {
            get { return versionCounter; }
            set { versionCounter = value; }
        }


        private DateTime archiveDateField;

        public DateTime ArchiveDate
        {
            get { return archiveDateField; }
            set { archiveDateField = value; }
        }


        private string archiveResponsibleUserField;

        public string ArchiveResponsibleUser
        {
            get { return archiveResponsibleUserField; }
            set { archiveResponsibleUserField = value; }
        }


        private int checksumField;

        public int Checksum
        {
            get { return checksumField; }
            set { checksumField = value; }
        }


        private int guiVersionNrField = -1;

        public int GuiVersionNr
        {
            get { return guiVersionNrField; }
            set { guiVersionNrField = value; }
        }


        private DateTime orderDateField;

        public DateTime OrderDate
        {
            get { return orderDateField; }
            set { orderDateField = value; }
        }


        private string orderResponsibleUserField;

        public string OrderResponsibleUser
        {
            get { return orderResponsibleUserField; }
            set { orderResponsibleUserField = value; }
        }


        private DateTime releaseDateField;

        public DateTime ReleaseDate
        {
            get { return releaseDateField; }
            set { releaseDateField = value; }
        }


        private string releaseResponsibleUserField;

        public string ReleaseResponsibleUser
        {
            get { return releaseResponsibleUserField; }
            set { releaseResponsibleUserField = value; }
        }


        private int? usecaseField;

        public int? Usecase
        {
            get { return usecaseField; }
            set { usecaseField = value; }
        }


        private string reasonField;

        public string Reason
        {
            get { return reasonField; }
            set { reasonField = value; }
        }


        /// <summary>
        /// Optional reference. Both copy routes copy it only when it is set and otherwise leave it
        /// null.
        /// </summary>
        private GerConfigElementReference previousVersionField;

        public GerConfigElementReference PreviousVersion
        {
            get { return previousVersionField; }
            set { previousVersionField = value; }
        }


        [XmlIgnore]
        public string VersionName
        {
            // Builds a fresh resolver on each read and derives the name from WorkflowState, GuiNr,
            // GuiVersionNr and Name, so the result always follows the current values of those
            // four.
            get { return new VersionNameResolver().GetVersionName(WorkflowState, GuiNr, GuiVersionNr, Name); }
        }


        private int versionNrField = -1;

        public int VersionNr
        {
            get { return versionNrField; }
            set { versionNrField = value; }
        }


        [XmlIgnore]
        public string VersionShortName
        {
            // Same four inputs as VersionName, passed to the short-name variant of the resolver.
            get { return new VersionNameResolver().GetShortVersionName(WorkflowState, GuiNr, GuiVersionNr, Name); }
        }


        private DateTime? versionDateField;

        public DateTime? VersionDate
        {
            get { return versionDateField; }
            set { versionDateField = value; }
        }


        private string versionUserField;

        public string VersionUser
        {
            get { return versionUserField; }
            set { versionUserField = value; }
        }


        /// <summary>
        /// Drives StateImageNr, VersionName and VersionShortName.
        /// </summary>
        private ItsWorkflowState workflowStateField;

        public ItsWorkflowState WorkflowState
        {
            get { return workflowStateField; }
            set { workflowStateField = value; }
        }


        /// <summary>
        /// Nullable, so EqualNrZNr treats two missing values as equal but a missing value and a set
        /// value as different.
        /// </summary>
        private int? znrField;

        public int? Znr
        {
            get { return znrField; }
            set { znrField = value; }
        }


        private GerBasicReferenceList<GerConfigElementReference> versions;

        public GerBasicReferenceList<GerConfigElementReference> Versions
        {
            // Created on first read, so the getter never returns null. The setter may still store
            // null, which the next read replaces with an empty list.
            get
            {
                if (versions == null)
                    versions = new GerBasicReferenceList<GerConfigElementReference>();

                return versions;
            }
            set
            {
                versions = value;
            }
        }


        private List<GerHistoryInfo> history;

        public List<GerHistoryInfo> History
        {
            // Lazily created like Versions. Copy hands this very list to the clone, so both
            // entries then share one history.
            get
            {
                if (history == null)
                    history = new List<GerHistoryInfo>();

                return history;
            }
            set
            {
                history = value;
            }
        }


        [XmlIgnore]
        public bool isRoot
        {
            // True only when pRef exists and its ID equals the string form of Guid.Empty. A
            // missing pRef means the entry is not a root.
            get
            {
                if (pRef != null)
                    return pRef.ID.Equals(Guid.Empty.ToString());

                return false;
            }
        }


    	// cf. GerCore.xml GerIndexEntry
    	/// <param name="CreationUser" type="string" optional="false" 默认="" />
    	/// <param name="FileChangeDate" type="DateTime" optional="false" 默认="" />
    	/// <param name="FileCreationDate" type="DateTime" optional="false" 默认="" />
    	/// <param name="Filename" type="string" optional="false" 默认="" />
    	/// <param name="Filesize" type="long" optional="false" 默认="0" />
    	/// <param name="FiletypeName" type="string" optional="false" 默认="Konfiguration" />
    	/// <param name="FolderName" type="string" optional="false" 默认="" />
    	/// <param name="ValidityFrom" type="DateTime" optional="false" 默认="" />
    	/// <param name="ValidityTo" type="DateTime" optional="false" 默认="" />
    	/// <param name="SteuergeraeteFamilie" type="int" optional="false" 默认="0" />
    	/// <param name="Steuerprinzip" type="int" optional="false" 默认="0" />
    	/// <param name="Steuergeraetetyp" type="int" optional="false" 默认="0" />
    	/// <param name="SteuergeraetetypName" type="string" optional="false" 默认="Steuergeraet ungleich DLS" />
    	/// <param name="UebertragungsTyp" type="int" optional="false" 默认="0" />
    	
    	private string creationUserField;
    	
        public string CreationUser
        {
             get { return creationUserField; }
             set { creationUserField = value; }
        }
        
       	private DateTime fileChangeDateField;
    	
        public DateTime FileChangeDate
        {
             get { return fileChangeDateField; }
             set { fileChangeDateField = value; }
        }
        
       	private DateTime fileCreationDateField;
    	
        public DateTime FileCreationDate
        {
             get { return fileCreationDateField; }
             set { fileCreationDateField = value; }
        }
        
       	private string filenameField;
    	
        public string Filename
        {
             get { return filenameField; }
             set { filenameField = value; }
        }
        
       	private long filesizeField;
    	
        public long Filesize
        {
             get { return filesizeField; }
             set { filesizeField = value; }
        }
        
       	private string filetypeNameField;
    	
        public string FiletypeName
        {
             get { return filetypeNameField; }
             set { filetypeNameField = value; }
        }
        
       	private string folderName;
    	
        public string FolderName
        {
             get { return folderName; }
             set { folderName = value; }
        }
        
       	private DateTime validityFrom;
    	
        public DateTime ValidityFrom
        {
             get { return validityFrom; }
             set { validityFrom = value; }
        }
        
       	private DateTime validityTo;
    	
        public DateTime ValidityTo
        {
             get { return validityTo; }
             set { validityTo = value; }
        }
        
       	private int steuergeraeteFamilieField;
    	
        public int SteuergeraeteFamilie
        {
             get { return steuergeraeteFamilieField; }
             set { steuergeraeteFamilieField = value; }
        }
        
       	private int steuerprinzipField;
    	
        public int Steuerprinzip
        {
             get { return steuerprinzipField; }
             set { steuerprinzipField = value; }
        }
        
       	private int steuergeraetetypField;
    	
        public int Steuergeraetetyp
        {
             get { return steuergeraetetypField; }
             set { steuergeraetetypField = value; }
        }
        
       	private string steuergeraetetypNameField;
    	
        public string SteuergeraetetypName
        {
             get { return steuergeraetetypNameField; }
             set { steuergeraetetypNameField = value; }
        }
        
       	private int uebertragungsTypField;
    	
        public int UebertragungsTyp
        {
             get { return uebertragungsTypField; }
             set { uebertragungsTypField = value; }
        }
        
        #endregion


        #region compare

        public bool EqualNrZNr(GerIndexEntry other)
        {
            // Forwards the Nr and Znr of other, which must not be null.
            return EqualNrZNr(other.Nr, other.Znr);
        }


        public bool EqualNrZNr(int otherNr, int? otherZNr)
        {
            // Uses nullable equality. An entry with Nr 3 and Znr null matches (3, null) but not
            // (3, 0). An entry with Nr 3 and Znr 5 matches only (3, 5).
            if (Nr == otherNr && Znr == otherZNr)
                return true;

            return false;
        }

        #endregion


        #region IComparable
        public int CompareTo(object obj)
        {
            // The direct cast requires obj to be a GerIndexEntry; any other type throws
            // InvalidCastException.
            GerIndexEntry sourceInfo = (GerIndexEntry) obj;
            int diff = 0;

            // Criteria other than the three cases below leave diff at 0, so under them any two
            // entries compare as equal.
            switch (ListFilterCriteria)
            {
                case ListFilterCriteriaType.Name_1:
                    string thisName = Name;
                    string sourceName = sourceInfo.Name;
                    // Null names become empty, so under this culture-sensitive string comparison a
                    // nameless entry sorts before any named one.
                    if (thisName == null)
                        thisName = "";
                    if (sourceName == null)
                        sourceName = "";
                    diff = thisName.CompareTo(sourceName);
                    break;

                case ListFilterCriteriaType.Nr_2:
                    // Compares instead of subtracting, so the result is only -1, 0 or 1 and cannot
                    // overflow. For example, Nr int.MinValue against Nr 1 still gives -1.
                    if (Nr > sourceInfo.Nr) diff = 1;
                    if (Nr < sourceInfo.Nr) diff = -1;
                    break;

                case ListFilterCriteriaType.VersionNr_3:
                    // The same three-way scheme, applied to VersionNr.
                    if (VersionNr > sourceInfo.VersionNr) diff = 1;
                    if (VersionNr < sourceInfo.VersionNr) diff = -1;
                    break;
             }

            return diff;
        }

        #endregion


        #region static

        /// <summary>
        /// Builds a CoreIndexData from a GerIndexEntry by writing most backing fields directly
        /// instead of going through the setters. pRef, PreviousVersion and each Versions entry are
        /// detached with Copy(false), while History receives whatever list gie.History returns.
        /// Both gie and its pRef must be non-null.
        /// </summary>
        public static CoreIndexData createCoreIndexEntry(GerIndexEntry gie)
        {
            var copiedGie = new CoreIndexData();
            // Workspace, ID and tName are set through the base class properties, because they have
            // no backing field in this class.
            copiedGie.Workspace = gie.Workspace;
            copiedGie.ID = gie.ID;
            copiedGie.tName = gie.tName;

            copiedGie.archiveDateField = gie.ArchiveDate;
            copiedGie.archiveResponsibleUserField = gie.ArchiveResponsibleUser;
            copiedGie.changeDateField = gie.ChangeDate;
            copiedGie.checksumField = gie.Checksum;
            copiedGie.creationDateField = gie.CreationDate;
            copiedGie.creationUserField = gie.CreationUser;
            copiedGie.deletedField = gie.Deleted;
            copiedGie.descriptionField = gie.Description;
            copiedGie.fileChangeDateField = gie.FileChangeDate;
            copiedGie.fileCreationDateField = gie.FileCreationDate;
            copiedGie.filenameField = gie.Filename;
            copiedGie.filesizeField = gie.Filesize;
            copiedGie.filetypeNameField = gie.FiletypeName;
            copiedGie.folderName = gie.FolderName;
            copiedGie.guiNrField = gie.GuiNr;
            copiedGie.guiVersionNrField = gie.GuiVersionNr;
            copiedGie.history = gie.History;
            copiedGie.lastUserWhoChangedField = gie.LastUserWhoChanged;
            copiedGie.listFilterCriteriaField = gie.ListFilterCriteria;
            // Reads gie's LockInfo property and stores the result of its Copy() in the
            // non-serialized field. When that property is null, the field stays null and this
            // entry's getter later asks the workspace instead.
            if (gie.LockInfo != null)
                copiedGie.lockInfoField = gie.LockInfo.Copy();
            copiedGie.nameField = gie.Name;
            copiedGie.nrField = gie.Nr;
            copiedGie.objectStateField = gie.ObjectState;
            copiedGie.orderDateField = gie.OrderDate;
            copiedGie.orderResponsibleUserField = gie.OrderResponsibleUser;
            copiedGie.pRefField = gie.pRef.Copy(false);
            if (gie.PreviousVersion != null)
                copiedGie.PreviousVersion = gie.PreviousVersion.Copy(false);
            copiedGie.Reason = gie.Reason;
            copiedGie.releaseDateField = gie.ReleaseDate;
            copiedGie.releaseResponsibleUserField = gie.ReleaseResponsibleUser;
            copiedGie.rootConfigIDField = gie.RootConfigID;
            copiedGie.saveCountField = gie.SaveCount;
            copiedGie.shortNameField = gie.ShortName;
            copiedGie.SteuergeraeteFamilie = gie.SteuergeraeteFamilie;
            copiedGie.Steuergeraetetyp = gie.Steuergeraetetyp;
            copiedGie.SteuergeraetetypName = gie.SteuergeraetetypName;
            copiedGie.Steuerprinzip = gie.Steuerprinzip;
            copiedGie.UebertragungsTyp = gie.UebertragungsTyp;
            copiedGie.Usecase = gie.Usecase;
            copiedGie.validityFrom = gie.ValidityFrom;
            copiedGie.validityTo = gie.ValidityTo;
            copiedGie.versionCounter = gie.VersionCounter;
            // A new list is filled with a Copy(false) of each source version, so adding or
            // removing entries on one side leaves the other list unchanged.
            copiedGie.Versions = new GerBasicReferenceList<GerConfigElementReference>();
            foreach (var version in gie.Versions)
                copiedGie.Versions.Add(version.Copy(false));
            copiedGie.VersionDate = gie.VersionDate;
            copiedGie.versionNrField = gie.VersionNr;
            copiedGie.VersionUser = gie.VersionUser;
            copiedGie.workflowStateField = gie.WorkflowState;
            copiedGie.znrField = gie.Znr;

            return copiedGie;
        }


        /// <summary>
        /// Duplicates this entry through the public setters. The exception is lockInfoField, which
        /// is read directly, so lock info known only to the workspace is not pulled into the clone.
        /// pRef is copied without a null check and must be set. History is assigned by reference,
        /// so the clone and this entry share one list.
        /// </summary>
        public CoreIndexData Copy()
        {
            var clonedCoreIndexData = new CoreIndexData();
            clonedCoreIndexData.Workspace = Workspace;
            clonedCoreIndexData.ID = ID;
            clonedCoreIndexData.tName = tName;
            clonedCoreIndexData.ArchiveDate = ArchiveDate;
            clonedCoreIndexData.ArchiveResponsibleUser = ArchiveResponsibleUser;
            clonedCoreIndexData.ChangeDate = ChangeDate;
            clonedCoreIndexData.Checksum = Checksum;
            clonedCoreIndexData.CreationDate = CreationDate;
            clonedCoreIndexData.CreationUser = CreationUser;
            clonedCoreIndexData.Deleted = Deleted;
            clonedCoreIndexData.Description = Description;
            clonedCoreIndexData.FileChangeDate = FileChangeDate;
            clonedCoreIndexData.FileCreationDate = FileCreationDate;
            clonedCoreIndexData.Filename = Filename;
            clonedCoreIndexData.Filesize = Filesize;
            clonedCoreIndexData.FiletypeName = FiletypeName;
            clonedCoreIndexData.FolderName = FolderName;
            clonedCoreIndexData.GuiNr = GuiNr;
            clonedCoreIndexData.GuiVersionNr = GuiVersionNr;
            clonedCoreIndexData.History = History;
            clonedCoreIndexData.LastUserWhoChanged = LastUserWhoChanged;
            clonedCoreIndexData.ListFilterCriteria = ListFilterCriteria;
            if (lockInfoField != null)
                clonedCoreIndexData.lockInfoField = this.lockInfoField.Copy();
            clonedCoreIndexData.Name = Name;
            clonedCoreIndexData.Nr = Nr;
            clonedCoreIndexData.ObjectState = ObjectState;
            clonedCoreIndexData.OrderDate = OrderDate;
            clonedCoreIndexData.OrderResponsibleUser = OrderResponsibleUser;
            clonedCoreIndexData.pRef = pRef.Copy(false);
            if (PreviousVersion != null)
                clonedCoreIndexData.PreviousVersion = PreviousVersion.Copy(false);
            clonedCoreIndexData.Reason = Reason;
            clonedCoreIndexData.ReleaseDate = ReleaseDate;
            clonedCoreIndexData.ReleaseResponsibleUser = ReleaseResponsibleUser;
            clonedCoreIndexData.RootConfigID = RootConfigID;
            clonedCoreIndexData.SaveCount = SaveCount;
            clonedCoreIndexData.ShortName = ShortName;
            clonedCoreIndexData.SteuergeraeteFamilie = SteuergeraeteFamilie;
            clonedCoreIndexData.Steuergeraetetyp = Steuergeraetetyp;
            clonedCoreIndexData.SteuergeraetetypName = SteuergeraetetypName;
            clonedCoreIndexData.Steuerprinzip = Steuerprinzip;
            clonedCoreIndexData.UebertragungsTyp = UebertragungsTyp;
            clonedCoreIndexData.Usecase = Usecase;
            clonedCoreIndexData.ValidityFrom = ValidityFrom;
            clonedCoreIndexData.ValidityTo = ValidityTo;
            clonedCoreIndexData.VersionCounter = VersionCounter;
            clonedCoreIndexData.VersionDate = VersionDate;
            clonedCoreIndexData.VersionNr = VersionNr;
            // Versions gets its own list of copied references, unlike History above.
            clonedCoreIndexData.Versions = new GerBasicReferenceList<GerConfigElementReference>();
            foreach (var version in this.Versions)
                clonedCoreIndexData.Versions.Add(version.Copy(false));
            clonedCoreIndexData.VersionUser = VersionUser;
            clonedCoreIndexData.WorkflowState = WorkflowState;
            clonedCoreIndexData.Znr = Znr;

            return clonedCoreIndexData;
        }

        #endregion


        #region ToString


        /// <summary>
        /// Missing parts never cause a throw here: an unset workspace and a failing Type lookup
        /// both show as &lt;NOT SET&gt;.
        /// </summary>
        public override string ToString()
        {
            string workspaceName = "<NOT SET>";
            string className = "<NOT SET>";
            if (Workspace != null)
                workspaceName = "" + Workspace;
            try
            {
                // Any exception while reading Type is swallowed, leaving the placeholder class
                // name.
                if (Type != null)
                    className = Type.Name;
            }
            catch (Exception)
            {
            }
            return "CoreIndex->" + className + " [" + ID + "] workspace: " + workspaceName;
        }
        #endregion
    }
}
