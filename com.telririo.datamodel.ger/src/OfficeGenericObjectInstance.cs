/*
 * Holds one instance of a generic configuration object: its raw data as text in dataField, plus a
 * parsed IDataString view (dataString) that all typed reads and writes use. Property setters store
 * the new value and then pass the old and new values to change. Typed writes that alter the buffer
 * call CommitDataStringChange, which copies the buffer text back into dataField and raises the
 * Data change. Editor and table methods get a byte offset from an OfficeMetaEditorDescription,
 * convert between GUI values and stored integers or strings through that editor, and then reuse
 * the typed primitives. While the static dsConsistencyChecker flag is set, a shadow DataStringByte
 * buffer receives every write and each read or write is compared against it, throwing on a
 * mismatch.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger 
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class OfficeGenericObjectInstance
        : GerConfigObject {

        /// <summary>
        /// Backing fields for the serialized properties. Each setter assigns the field first and
        /// then calls change, so a listener that reads the property during change already sees the
        /// new value.
        /// </summary>
        private string checksummeBestandField;
        private string checksummeTestField;
        private string dataField;
        private GerBasicReference parentObjRefField;
        private DateTime transferDateField;
        private bool synchronizeToControllerField;

        /// <summary>
        /// Static switch shared by all instances. While it is false, dataStringByte stays null and
        /// every shadow write and comparison below is skipped.
        /// </summary>
        private static bool dsConsistencyChecker = false;
        /// <summary>
        /// Cached parent set by SetParentObject. GetGenericObject returns it before trying
        /// ResolveParentObject or the workspace lookup.
        /// </summary>
        private OfficeGenericObject parentObject = null;

        /// <summary>
        /// Parsed view of dataField used by all typed accessors. It is excluded from binary
        /// serialization, so InitializeDataString rebuilds it in the constructor and after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private IDataString dataString;

        /// <summary>
        /// Shadow buffer, created only while dsConsistencyChecker is set. Every write to dataString
        /// is mirrored here and the two buffers are compared.
        /// </summary>
        [NonSerialized]
        private IDataString dataStringByte;
        /// <summary>
        /// The same name is passed to change by both direct Data assignments and commits from
        /// buffer edits, so listeners see one property either way.
        /// </summary>
        const string DataPropertyName = "Data";

        /// <summary>
        /// Set only in CreateInstance. While it is true, OnSetData returns the current buffer text
        /// instead of the new value, so a Data assignment leaves the content unchanged.
        /// </summary>
        private bool readOnly = false;
        /// <summary>
        /// The IsGui* properties OR these local flags with the base-class IsReadOnly, IsProtected
        /// and IsMasterProtected. Because the setters write only the local flag, setting false
        /// never lifts a base-class restriction.
        /// </summary>
        private bool guiReadOnly = false;
        private bool guiProtected = false;
        private bool guiMasterProtected = false;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ChecksummeBestand {
            get {
                return this.checksummeBestandField;
            }
            set {
                // The old value is captured before the assignment so that change can receive both
                // values; every setter in this class follows the same pattern.
                var oldChecksummeBestand = this.checksummeBestandField;
                this.checksummeBestandField = value;
                change("ChecksummeBestand", oldChecksummeBestand, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ChecksummeTest {
            get {
                return this.checksummeTestField;
            }
            set {
                var oldChecksummeTest = this.checksummeTestField;
                this.checksummeTestField = value;
                change("ChecksummeTest", oldChecksummeTest, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Data {
            get
            {
                // OnGetData ignores its argument and always returns dataField; before that it only
                // runs the shadow comparison when checking is enabled.
                return (string) OnGetData(dataField);
            }
            set 
            { 
                // The old value is taken from the field directly, so it bypasses the consistency
                // check that the getter would run.
                var oldData = dataField;
                // OnSetData replaces dataString with a new DataString built from value, which
                // keeps the field and the parsed buffer in step; when readOnly is set, the
                // existing text is kept instead.
                dataField = (string) OnSetData(value);
                change(DataPropertyName, oldData, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "OfficeGenericObject")]
        public GerBasicReference ParentObjRef {
            get {
                return this.parentObjRefField;
            }
            set {
                var oldParentObjRef = this.parentObjRefField;
                this.parentObjRefField = value;
                change("ParentObjRef",oldParentObjRef,value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DateTime TransferDate {
            get {
                return this.transferDateField;
            }
            set {
                var oldTransferDate = this.transferDateField;
                this.transferDateField = value;
                change("TransferDate", oldTransferDate, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SynchronizeToController
        {
            get
            {
                return this.synchronizeToControllerField;
            }
            set
            {
                var oldSynchronizeToController = this.synchronizeToControllerField;
                this.synchronizeToControllerField = value;
                change("SynchronizeToController", oldSynchronizeToController, value);
            }
        }

        /// <summary>
        /// Copies the base-class state first, then every property of this class through its public
        /// setter, so each assignment on target also fires change. The cached parentObject is not
        /// copied, so on the copy GetGenericObject falls back to ResolveParentObject or
        /// ParentObjRef.
        /// </summary>
        public static void FastCopy(OfficeGenericObjectInstance source, OfficeGenericObjectInstance target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.ChecksummeBestand = source.ChecksummeBestand;
            target.ChecksummeTest = source.ChecksummeTest;
            // Going through the Data setter rebuilds target's dataString from the copied text. A
            // newly constructed target has readOnly false, so the value is accepted.
            target.Data = source.Data;
            // When the source has no ParentObjRef, target keeps whatever reference it already had.
            if (source.ParentObjRef != null)
            {
                target.ParentObjRef = (GerBasicReference) source.ParentObjRef.FastCopy();
            }
            target.TransferDate = source.TransferDate;
            target.SynchronizeToController = source.SynchronizeToController;
            // The element reference is replaced by a deep copy only when the caller passed a
            // non-null pRef and the source has one; otherwise the result of the base-class copy
            // stays.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) ((GerBasicReference) source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so the copy's element reference is replaced whenever this
        /// object has one.
        /// </summary>
        public override object FastCopy() {
            var gogi = new OfficeGenericObjectInstance();
            FastCopy(this, gogi, pRef);
            return gogi;
        }

        /// <summary>
        /// A null pRef argument leads the static copy to skip replacing the copy's element
        /// reference.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            var gogi = new OfficeGenericObjectInstance();
            FastCopy(this, gogi, pRef);
            return gogi;
        }

        #region GenericObjectInstance

        [XmlIgnore]
        public int BytesCount
        {
            get
            {
                // dataString is set in the constructor, after deserialization and by every Data
                // assignment, so 0 is returned only if it was never built.
                if (this.dataString != null)
                {
                    return dataString.BytesCount;
                }
                return 0;
            }
        }

        [XmlIgnore]
        public bool CanAccess
        {
            // Access is denied as soon as normal or master protection applies, whether it is set
            // at GUI level or in the base class.
            get { return !IsGuiProtected && !IsGuiMasterProtected; }
        }

        [XmlIgnore]
        public bool IsGuiReadOnly
        {
            get { return guiReadOnly || IsReadOnly; }
            set { guiReadOnly = value; }
        }

        [XmlIgnore]
        public bool IsGuiProtected
        {
            get { return guiProtected || IsProtected; }
            set { guiProtected = value; }
        }

        [XmlIgnore]
        public override bool IsOnlyDefaultValue
        {
            // Counts as default only while the state is OnlyDefaultValues.
            get { return ObjectState == Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues); }
            // Assigning false does nothing. Assigning true calls SetToDefault, which changes
            // ObjectState only for single-instance variables, so reading the property back after
            // setting true can still give false.
            set
            {
                if (value)
                {
                    SetToDefault();
                }
            }
        }

        [XmlIgnore]
        public bool IsGuiMasterProtected
        {
            get { return guiMasterProtected || IsMasterProtected; }
            set { guiMasterProtected = value; }
        }

        /// <summary>
        /// Default constructor needed for serialization.
        /// DO NOT REMOVE or use instead CreateObject
        /// </summary>
        public OfficeGenericObjectInstance()
        {
            // Builds dataString from the current dataField so the typed accessors work on a fresh
            // object; when XML deserialization later assigns Data, the setter rebuilds it.
            InitializeDataString();
        }

        [System.Runtime.Serialization.OnSerializing]
        private void OnSerializingHandler(System.Runtime.Serialization.StreamingContext context)
        {
            // dataString is not serialized, so its current text is copied into dataField just
            // before binary serialization writes the fields.
            dataField = dataString.Data;
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserializedHandler(System.Runtime.Serialization.StreamingContext context)
        {
            // Binary deserialization leaves NonSerialized fields null and runs no constructor, so
            // without this call the typed accessors would fail on the restored object.
            InitializeDataString();
        }

        private void InitializeDataString()
        {
            // readOnly is an ordinary field, so after deserialization the rebuilt buffer takes the
            // restored flag.
            dataString = new DataString(dataField, readOnly);
            if(dsConsistencyChecker)
            {
                // The shadow buffer starts from the same text and flag, so both buffers hold
                // identical content before any comparison.
                dataStringByte = new DataStringByte(dataField, readOnly);
            }
        }

        public override string ToString()
        {
            return String.Format("OfficeGenericObjectInstance:Name={0},Nr.={1},ObjectState={2},ConfigID={3}", Name, Nr, ObjectState, ConfigID);
        }

        /// <summary>
        /// Copies only Nr, GuiNr, the synchronize flag and ObjectState; the destination's Data,
        /// names and checksums are left as they were.
        /// </summary>
        public void CopyContentTo(OfficeGenericObjectInstance destination)
        {
            destination.Nr = Nr;
            destination.GuiNr = GuiNr;
            destination.SynchronizeToController = SynchronizeToController;
            destination.ObjectState = ObjectState;
        }

        /// <summary>
        /// Trims Name, mirrors it into ShortName, lets the AWP rule overwrite both, and only then
        /// writes the final Name into the data buffer. This order makes the stored bytes match the
        /// rule's result. Name must be non-null, and a generic component with a parent
        /// KnotenVersion must resolve, because the AWP check dereferences both.
        /// </summary>
        public void SynchronizeNameIntoData(OfficeMetaEditorDescription nameEditor)
        {
            Name = Name.Trim();
            ShortName = Name;		// Name immer im MOVA und SOG auch im ShortName
            FixNameAndShortnameForAwpMsAndC800();
            if(nameEditor != null)
            {
                // SaveDataFromEditor writes Name at the editor's Memory.ByteOffset, as text or as
                // a number depending on the editor type; without an editor, only the properties
                // change.
                SaveDataFromEditor(Name,nameEditor);
            }
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            ChecksummeBestand = "0000";
            ChecksummeTest = "0000";
            // Data goes through its setter, so the buffer is rebuilt from the empty string, or
            // kept unchanged when readOnly is set.
            Data = "";
            SynchronizeToController = true;//Default Value for DB ist 1
        }

        /// <summary>
        /// Derives a display name from the parent's meta variable. For single-instance variables it
        /// is the variable name minus its prefix. For multi-instance variables it is nr, with
        /// Prefix and a space in front when a prefix is set, e.g. Prefix "Slot" and nr 2 give "Slot
        /// 2". The base name is used when no parent reference, workspace, object or variable
        /// resolves.
        /// </summary>
        public override string getDefaultName(int nr)
        {
            if (ParentObjRef != null && Workspace != null)
            {
                OfficeGenericObject genObj = GetGenericObject();

                if (genObj != null)
                {
                    OfficeMetaVariable var = genObj.GetMetaVariable();
                    if (var != null)
                    {
                        if (var.MaxInstanzen == 1)
                        {
                            int BeginIndex = 0;
                            if (var.VarNamePrefixLaenge > 0)
                            {
                                // The extra 1 skips one more character after the prefix. For a
                                // prefix length of 3 the name is read from index 4, so "ABC_Speed"
                                // gives "Speed". Substring throws if the name is shorter than that
                                // index.
                                BeginIndex = Convert.ToInt32(var.VarNamePrefixLaenge + 1);
                            }
                            return var.Name.Substring(BeginIndex);
                        }
                        else
                        {
                            if (String.IsNullOrEmpty(var.Prefix))
                            {
                                return nr.ToString();       // Liste aller Indizes für MaxInstanzen > 1
                            }
                            return var.Prefix + " " + nr;	// Liste aller Indizes für MaxInstanzen > 1
                        }
                    }
                }
            }

            return base.getDefaultName(nr);
        }

        public int GetSystemTaktMs()
        {
            // Editor conversions take the result of this method as systemTakt when the caller does
            // not pass one.
            OfficeGenericComponent comp = GetGenericComponent();
            if (comp != null)
            {
                return (comp.GetSystemTaktMs());
            }
            // Used when no component resolves, so conversions still get a value.
            return 1000;
        }

        /// <summary>
        /// Lookup order is the cached parentObject, then ResolveParentObject, then the workspace
        /// lookup of ParentObjRef relative to this object's pRef. The workspace result is not
        /// cached, and the last step needs Workspace to be set.
        /// </summary>
        public OfficeGenericObject GetGenericObject()
        {
            if (parentObject != null) return parentObject;

            var goXml = ResolveParentObject<OfficeGenericObject>();
            if (goXml != null) return goXml;

            if (ParentObjRef != null)
            {
                return Workspace.getObject(ParentObjRef, (GerBasicReference) pRef) as OfficeGenericObject;
            }
            return null;
        }

        public OfficeGenericComponent GetGenericComponent()
        {
            // A component resolved directly takes precedence; otherwise it is the parent component
            // of the generic object, or null when neither resolves.
            var compXml = ResolveParentObject<OfficeGenericComponent>();
            if (compXml != null) return compXml;

            var go = GetGenericObject();
            if (go != null) return go.GetParentComponent();

            return null;
        }

        public OfficeMetaWindow GetMetaWindow()
        {
            // Returns null when no parent object resolves; otherwise it returns the parent's
            // window, requested with the flag set to true.
            OfficeGenericObject go = GetGenericObject();
            if (go == null) return null;
            return go.GetMetaWindow(true);
        }

        /// <summary>
        /// Copies change date and last user from gco and marks this instance as configured. Name
        /// and ShortName are taken only when gco is not a GerConfigElement. A null gco leaves
        /// everything untouched, including IsConfigured.
        /// </summary>
        public void setBaseProperties(GerConfigObject gco)
        {
            if (gco == null) return;

            if (!(gco is GerConfigElement))
            {
                Name = gco.Name;
                ShortName = gco.ShortName;
            }

            ChangeDate = gco.ChangeDate;
            LastUserWhoChanged = gco.LastUserWhoChanged;

            IsConfigured = true;
        }

        public static OfficeGenericObjectInstance CreateInstance(OfficeGenericObject parObj, int nr)
        {
            // Passing an empty defaultData makes the full overload fall back to the parent's
            // default data.
            return CreateInstance(parObj, nr, "", false);
        }

        public static OfficeGenericObjectInstance CreateInstance(OfficeGenericObject parObj, int nr, bool readOnly)
        {
            return CreateInstance(parObj, nr, "", readOnly);
        }

        /// <summary>
        /// Builds an instance under parObj: it copies the parent's pRef, sets both Nr and GuiNr to
        /// nr, links the parent and fills the buffer. The fields are assigned directly rather than
        /// through the Data setter, so no change is raised for the initial content and the
        /// DataString receives readOnly. readOnly is stored last; once it is set, later Data
        /// assignments keep this initial content.
        /// </summary>
        public static OfficeGenericObjectInstance CreateInstance(OfficeGenericObject parObj, int nr, string defaultData, bool readOnly)
        {
            var goi = new OfficeGenericObjectInstance();
            // parObj must be non-null, because its pRef is dereferenced here and the parent link
            // is made a few lines below.
            goi.pRef = parObj.pRef.Copy();
            goi.initialize();
            goi.Nr = nr;
            goi.GuiNr = nr;
            // Raises a ParentObjRef change as well as caching the parent.
            goi.SetParentObject(parObj);
            // Both null and "" fall back to parObj.GetDefaultData.
            if (String.IsNullOrEmpty(defaultData))
            {
                defaultData = parObj.GetDefaultData();
            }
            goi.dataString = new DataString(defaultData, readOnly);
            // dataField takes the buffer's own text rather than defaultData, so the field and the
            // parsed buffer start from identical text.
            goi.dataField = goi.dataString.Data;
            if(dsConsistencyChecker)
            {
                goi.dataStringByte = new DataStringByte(defaultData, readOnly);
            }
            goi.readOnly = readOnly;
            return goi;
        }

        public static OfficeGenericObjectInstance CreateInstance(OfficeGenericObject parObj, int nr, string defaultData)
        {
            return CreateInstance(parObj, nr, defaultData, false);
        }

        /// <summary>
        /// Caches the parent and stores a reference to it through the ParentObjRef setter, which
        /// raises a change. parObj must be non-null.
        /// </summary>
        public void SetParentObject(OfficeGenericObject parObj)
        {
            parentObject = parObj;
            ParentObjRef = parObj.CreateGerBasicReference();
        }

        /// <summary>
        /// Fills size bytes starting at byteOffset with value and then commits without comparing
        /// first; the commit itself raises a change only when the text differs.
        /// </summary>
        public void FillChar(int byteOffset, int size, byte value)
        {
            dataString.FillChar(byteOffset, size, value);
            CommitDataStringChange();
            if(dsConsistencyChecker)
            {
                dataStringByte.FillChar(byteOffset, size, value);
                CompareValuesWithException(dataString.Data,dataStringByte.Data);
            }
        }

        /// <summary>
        /// Returns true only when this instance's flag is set and its ParentGerCoreObject is an
        /// OfficeGenericObject that also answers true. A missing parent or one of another type
        /// gives false.
        /// </summary>
        public bool DoSynchronizeToController()
        {
            if (SynchronizeToController)
            {
                OfficeGenericObject go = ParentGerCoreObject as OfficeGenericObject;

                if (go != null)
                {
                    return go.DoSynchronizeToController();
                }
            }

            return false;
        }

        public bool HasDefaultDataString(String defaultData)
        {
            // The stored text is compared with defaultData by ordinal string equality, with no
            // normalisation. A null defaultData matches only a null field.
            return (Data == defaultData);
        }

        public IDataString GetDatastring(bool intelFormat)
        {
            // With intelFormat true, the live buffer itself is returned. Writes made through that
            // reference do not pass through CommitDataStringChange, so dataField is not updated
            // and no change is raised. Otherwise a new converted buffer is built.
            return intelFormat ? dataString : ConvertToMotorola(dataString);
        }

        /// <summary>
        /// The parent object and its meta variable must resolve, because both are dereferenced
        /// without checks. Data is reset for every instance through its setter. ObjectState changes
        /// to OnlyDefaultValues only when MaxInstanzen is 1; for multi-instance variables the state
        /// is left as it was.
        /// </summary>
        public void SetToDefault()
        {
            OfficeGenericObject genObj = GetGenericObject();
            OfficeMetaVariable metaVar = genObj.GetMetaVariable();

            Data = genObj.GetDefaultData();
            if (metaVar.MaxInstanzen == 1)
            {
                // Nur EInzelvariablen (nur Instance 0) können unkonfiguriert sein
                ObjectState = Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues);
            }
        }

        /// <summary>
        /// Returns true only when the component is any AWP, its KnotenVersion reports IsMsOrC800,
        /// and the name actually had to change. Because of short-circuit evaluation,
        /// FixNameAndShortname runs, and may rename, only when both earlier tests pass.
        /// </summary>
        public bool FixNameAndShortnameForAwpMsAndC800()
        {
            OfficeGenericComponent genComponent = GetGenericComponent();
            KnotenVersion knoVersion = genComponent.GetParentKnotenVersion();
            return genComponent.IsAnyAwp && knoVersion.IsMsOrC800 && FixNameAndShortname();
        }

        /// <summary>
        /// Sets Name and ShortName to "AWP " followed by Nr, e.g. Nr 3 gives "AWP 3", and reports
        /// whether Name differed before. ShortName is not compared, so when only ShortName differs
        /// the method returns false and leaves ShortName unchanged.
        /// </summary>
        bool FixNameAndShortname()
        {
            string name = String.Format("AWP {0}", Nr);
            if (name != Name)
            {
                // name was changed - assign name to short name
                Name = name;
                ShortName = name;

                return true;
            }

            return false;
        }

        private object OnGetData(string ignored)
        {
            if (dsConsistencyChecker)
            {
                CompareValuesWithException(dataString.Data, dataStringByte.Data);
            }
            return dataField;
        }

        /// <summary>
        /// Returns the value the setter stores. A new DataString is created without a readOnly
        /// argument, and it replaces the buffer built in CreateInstance or InitializeDataString.
        /// </summary>
        private object OnSetData(string value)
        {
            if (readOnly)
            {
                return dataString.Data;
            }
            dataString = new DataString(value);
            if(dsConsistencyChecker)
            {
                dataStringByte = new DataStringByte(value);
            }
            return value;
        }

        /// <summary>
        /// Pulls the buffer's text into dataField and raises the Data change only if the text
        /// differs, so writes that leave the bytes identical stay silent. dataField must be
        /// non-null here, because Equals is called on it.
        /// </summary>
        private void CommitDataStringChange()
        {
            String oldValue = dataField;
            this.dataField = dataString.Data;
            if(!oldValue.Equals(dataField))
            {
                this.change(DataPropertyName, oldValue, this.dataField);
            }
        }
		#region DataStringAccess

		/// <summary>
		/// Each DS read takes the value from dataString at byteOffset. With the shadow enabled, it
		/// reads the same position from dataStringByte and throws on any difference. The value from
		/// dataString is always the one returned.
		/// </summary>
		public SByte DSReadSByte(int byteOffset)
        {
            sbyte value1 = dataString.ReadSByte(byteOffset);
            if(dsConsistencyChecker)
            {
                sbyte value2 = dataStringByte.ReadSByte(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        public Byte DSReadUByte(int byteOffset)
        {
            byte value1 = dataString.ReadUByte(byteOffset);
            if(dsConsistencyChecker)
            {
                byte value2 = dataStringByte.ReadUByte(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        /// <summary>
        /// Reads two bytes from byteOffset, in whatever byte order the DataString applies.
        /// </summary>
        public Int16 DSReadSShort(int byteOffset)
        {
            short value1 = dataString.ReadSShort(byteOffset);
            if(dsConsistencyChecker)
            {
                short value2 = dataStringByte.ReadSShort(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        public UInt16 DSReadUShort(int byteOffset)
        {
            ushort value1 = dataString.ReadUShort(byteOffset);
            if(dsConsistencyChecker)
            {
                ushort value2 = dataStringByte.ReadUShort(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        /// <summary>
        /// Reads four bytes from byteOffset, like the other DS reads.
        /// </summary>
        public Int32 DSReadSInt(int byteOffset)
        {
            int value1 = dataString.ReadSInt(byteOffset);
            if(dsConsistencyChecker)
            {
                int value2 = dataStringByte.ReadSInt(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        public UInt32 DSReadUInt(int byteOffset)
        {
            uint value1 = dataString.ReadUInt(byteOffset);
            if(dsConsistencyChecker)
            {
                uint value2 = dataStringByte.ReadUInt(byteOffset);
                CompareValuesWithException(value1,value2);
            }
            return value1;
        }

        public String GetStringValue(int maxLength, int byteOffset)
        {
            // maxLength limits how many bytes from byteOffset are read as text.
            string value1 = dataString.ReadString(maxLength, byteOffset);
            if(dsConsistencyChecker)
            {
                string value2 = dataStringByte.ReadString(maxLength, byteOffset);
                CompareValuesWithException(value1, value2);
            }
            return value1;
        }

        public String GetStructureData(int byteOffset, int size)
        {
            // Returns size bytes from byteOffset in the text form that the string overload of
            // SetStructureData accepts, two characters per byte.
            string value1 = dataString.GetStructureData(byteOffset, size);
            if(dsConsistencyChecker)
            {
                string value2 = dataStringByte.GetStructureData(byteOffset, size);
                CompareValuesWithException(value1, value2);
            }
            return value1;
        }

        public void DSWriteValue(SByte value, int byteOffset)
        {
            // The old value is read before writing, so the commit, and with it the change
            // notification, happens only when the value differs. The shadow write then checks the
            // 1 written byte plus up to 8 bytes of surrounding content.
            var old = dataString.ReadSByte(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 1);
            }
        }

        public void DSWriteValue(Byte value, int byteOffset)
        {
            var old = dataString.ReadUByte(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 1);
            }
        }

        public void DSWriteValue(Int16 value, int byteOffset)
        {
            // Two-byte variant: same flow as the byte writes, with 2 bytes checked in the shadow.
            var old = dataString.ReadSShort(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 2);
            }
        }

        public void DSWriteValue(UInt16 value, int byteOffset)
        {
            // The unsigned short is compared with the value read before the write, so writing the
            // stored value again raises nothing.
            var old = dataString.ReadUShort(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 2);
            }
        }

        public void DSWriteValue(Int32 value, int byteOffset)
        {
            // Four-byte variant: 4 bytes are checked in the shadow after the write.
            var old = dataString.ReadSInt(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 4);
            }
        }

        public void DSWriteValue(UInt32 value, int byteOffset)
        {
            var old = dataString.ReadUInt(byteOffset);
            dataString.WriteValue(value, byteOffset);
            if(old != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, byteOffset);
                CheckWrittenBytes(byteOffset, 4);
            }
        }

        public void SetStringValue(String value, int maxLength, bool nullTerminated, int byteOffset)
        {
            // The string read before the write is compared with value as passed. If the buffer
            // pads or cuts value to maxLength, the two can differ even though the bytes are equal;
            // the commit then finds equal text and raises no change.
            var oldValue = dataString.ReadString(maxLength, byteOffset);
            dataString.WriteValue(value, maxLength, nullTerminated, byteOffset);
            if(oldValue != value)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(value, maxLength, nullTerminated, byteOffset);
                CheckWrittenBytes(byteOffset, maxLength);
            }
        }

        public void SetStructureData(int byteOffset, String newData)
        {
            // newData carries two characters per byte, so a 12-character string covers 6 bytes,
            // and the old content is read over that same span for the comparison.
            String oldValue = dataString.GetStructureData(byteOffset, newData.Length / 2);
            dataString.SetStructureData(byteOffset, newData);
            if(oldValue != newData)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.SetStructureData(byteOffset, newData);
                CheckWrittenBytes(byteOffset, newData.Length / 2);
            }
        }

        public void SetStructureData(int byteOffset, Byte[] newData)
        {
            // Old and new content are both read back as text over newData.Length bytes, so the
            // comparison uses the same form on both sides.
            String oldValue = dataString.GetStructureData(byteOffset, newData.Length);
            dataString.SetStructureData(byteOffset, newData);
            String newValue = dataString.GetStructureData(byteOffset, newData.Length);
            if(oldValue != newValue)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.SetStructureData(byteOffset, newData);
                CheckWrittenBytes(byteOffset, newData.Length / 2);
            }
        }

		#endregion DataStringAccess

		#region EditorAccess
        public object LoadDataForEditor(OfficeMetaEditorDescription metaEditor)
        {
            // Uses the editor's own Memory.ByteOffset and the system takt of the resolved
            // component.
            return LoadDataForEditor(metaEditor, metaEditor.Memory.ByteOffset);
        }

        public object LoadDataForEditor(OfficeMetaEditorDescription metaEditor, int windowSize, byte instanceMask, int systemTakt)
        {
            // CalculateByteOffsetBy shifts the editor's offset to the instance selected by
            // windowSize and instanceMask; the caller's systemTakt is used instead of a lookup.
            int newByteOffset = metaEditor.CalculateByteOffsetBy(windowSize, instanceMask);
            return LoadDataForEditor(metaEditor, newByteOffset, systemTakt);
        }

        public void SaveDataFromEditor(object value, OfficeMetaEditorDescription metaEditor, int windowSize, byte instanceMask)
        {
            // Save counterpart of the windowed load; here the system takt is looked up from the
            // component rather than passed in.
            int newByteOffset = metaEditor.CalculateByteOffsetBy(windowSize, instanceMask);
            SaveDataFromEditor(value, metaEditor, newByteOffset);
        }

        public void SaveDataFromEditor(object value, OfficeMetaEditorDescription metaEditor)
        {
            SaveDataFromEditor(value, metaEditor, metaEditor.Memory.ByteOffset);
        }

        internal void SaveDefaultDataFromEditor(OfficeMetaEditorDescription metaEditor,int systemTakt)
        {
            // Passes null as the value, so ConvertGuiNullToGuiDefault supplies the editor's
            // default before it is written at the editor's own offset.
            SaveDataFromEditor(null, metaEditor, metaEditor.Memory.ByteOffset,systemTakt);
        }

        private object LoadDataForEditor(OfficeMetaEditorDescription metaEditor, int byteOffset)
        {
            return LoadDataForEditor(metaEditor, byteOffset, GetSystemTaktMs());
        }

        /// <summary>
        /// String editors return the raw text of DataSize bytes. All other editors read an integer
        /// of DataSize bytes, and TransformFromDB turns it into the GUI value using systemTakt.
        /// </summary>
        private object LoadDataForEditor(OfficeMetaEditorDescription metaEditor, int byteOffset, int systemTakt)
        {
            if (metaEditor.IsStringEditor)
            {
                string value1 = dataString.ReadString(metaEditor.DataSize, byteOffset);
                if(dsConsistencyChecker)
                {
                    string value2 = dataStringByte.ReadString(metaEditor.DataSize, byteOffset);
                    CompareValuesWithException(value1, value2);
                }
                return value1;
            }
            else
            {
                int numericValue = dataString.GetIntegerValue(metaEditor.DataSize, byteOffset);
                if(dsConsistencyChecker)
                {
                    ReadVaueFromByteDataString(metaEditor, byteOffset, numericValue);
                }
                return metaEditor.TransformFromDB(numericValue,systemTakt);
            }
        }

        /// <summary>
        /// Reads the shadow value in the type's own width and brings signed results into the
        /// unsigned range before comparing. For typSmallInt_8, a shadow value of -2 becomes 65534,
        /// the unsigned reading of the same 16 bits.
        /// </summary>
        private void ReadVaueFromByteDataString(OfficeMetaEditorDescription metaEditor, int byteOffset, int numericValue)
        {
            int numericValue2 = ReadNumericValueByType(metaEditor, byteOffset);
            int valueToCompare = numericValue2;
            if(metaEditor.DataStruct.DataType == OfficeMetaDataType.typSmallInt_8 && numericValue2 < 0)
            {
                valueToCompare = 65536 + numericValue2;
            }
            // For a signed typByte_2, a negative shadow value is shifted up by 256, e.g. -56
            // becomes 200.
            if(metaEditor.DataStruct.DataType == OfficeMetaDataType.typByte_2  && numericValue2 < 0 && metaEditor.IntProperties.MinValue < 0)
            {
                valueToCompare = numericValue2 + 256;
            }
            CompareValuesWithException(numericValue, valueToCompare);
        }

        internal void SaveDataFromEditor(object value, OfficeMetaEditorDescription metaEditor,int byteOffset)
        {
            SaveDataFromEditor(value, metaEditor, byteOffset, GetSystemTaktMs());
        }

        /// <summary>
        /// The value first passes through ConvertGuiNullToGuiDefault. String editors then write
        /// text, and every other editor goes through the numeric path.
        /// </summary>
        private void SaveDataFromEditor(object value, OfficeMetaEditorDescription metaEditor, int byteOffset, int systemTakt)
        {
            value = metaEditor.ConvertGuiNullToGuiDefault(systemTakt,value);
            if (metaEditor.IsStringEditor)
            {
                WriteStringValue(metaEditor, value, byteOffset);
            }
            else
            {
                WriteNumericValue(metaEditor, systemTakt, value, byteOffset);
            }
        }

        private void WriteStringValue(OfficeMetaEditorDescription metaEditor, object value, int byteOffset)
        {
            // Convert.ToString turns a null value into an empty string, so the write still
            // happens.
            var newValue = Convert.ToString(value);
            var oldValue = dataString.ReadString(metaEditor.DataSize, byteOffset);
            dataString.WriteValue(newValue, metaEditor.DataSize, metaEditor.StringProperties.NullTerminated, byteOffset);
            if(oldValue != newValue)
            {
                CommitDataStringChange();
            }
            if(dsConsistencyChecker)
            {
                dataStringByte.WriteValue(Convert.ToString(value), metaEditor.DataSize, metaEditor.StringProperties.NullTerminated, byteOffset);
                CheckWrittenBytes(byteOffset, metaEditor.DataSize);
            }
        }
        
        /// <summary>
        /// value must be convertible to double. Bit editors pass the integer currently stored over
        /// DataSize bytes to TransformToDB; other editors pass 0.
        /// </summary>
        private void WriteNumericValue(OfficeMetaEditorDescription metaEditor, int systemTakt, object value, int byteOffset)
        {
            var newValue = Convert.ToDouble(value);
            int valueToSet = 0;
            if(metaEditor.IsBitEditor)
            {
                int oldValue = dataString.GetIntegerValue(metaEditor.DataSize, byteOffset);
                valueToSet = metaEditor.TransformToDB(newValue, systemTakt, oldValue);
            }
            else
            {
                valueToSet = metaEditor.TransformToDB(newValue, systemTakt, 0);
            }

            // Read again just before the write, so the comparison is against what is stored at
            // this moment and unchanged writes raise no change.
            var oldValue2 = dataString.GetIntegerValue(metaEditor.DataSize, byteOffset);
            dataString.SetIntegerValue(valueToSet, metaEditor.DataSize, byteOffset);
            if (oldValue2 != valueToSet )
            {
                CommitDataStringChange();
            }

            if(dsConsistencyChecker)
            {
                WriteNumericValueToByteDataString(metaEditor, byteOffset, valueToSet);
            }
        }

        /// <summary>
        /// Mirrors the converted value into the shadow using the type's write width. For
        /// typSmallInt_8 the value is narrowed to short, e.g. 65534 becomes -2. For a signed
        /// typByte_2, values above 127 are shifted down by 256, e.g. 200 becomes -56, so the signed
        /// byte write gets an in-range number.
        /// </summary>
        private void WriteNumericValueToByteDataString(OfficeMetaEditorDescription metaEditor, int byteOffset, int valueToSet)
        {
            int newValue = valueToSet;

            if(metaEditor.DataStruct.DataType == OfficeMetaDataType.typSmallInt_8)
            {
                newValue = (short) valueToSet;
            }
            if(metaEditor.DataStruct.DataType == OfficeMetaDataType.typByte_2  && valueToSet > 127 && metaEditor.IntProperties.MinValue < 0)
            {
                newValue = valueToSet - 256;
            }
            WriteNumericValueByType(newValue, metaEditor, byteOffset);
            CheckWrittenBytes(byteOffset, metaEditor.DataSize);
        }

		/// <summary>
		/// Builds a DataTable with one row per MaxRowCountPerInstance. Column 0 holds the row
		/// index, and column c+1 holds the value of table column c. Cells equal to the editor's GUI
		/// default become DBNull, except for bit fields. Constant and reference editors are stored
		/// as Int32, and everything else is stored as loaded.
		/// </summary>
		public System.Data.DataTable LoadDataForTable(OfficeMetaEditorDescription tableMetaEditor)
        {
            int systemTakt = GetSystemTaktMs();
            System.Data.DataTable table = tableMetaEditor.GetAsEmptyColumnedDataTable(systemTakt); // Columns are Entrynr. + EditorColumns.

            int tableRowCount = tableMetaEditor.MaxRowCountPerInstance;
            for (int tableRowIndex = 0; tableRowIndex < tableRowCount; tableRowIndex++)		// rows in table
            {
                System.Data.DataRow row = table.NewRow();
                row[0] = tableRowIndex;

                for (int tableColIndex = 0; tableColIndex < tableMetaEditor.TableColCount; tableColIndex++)	// cols in table
                {
                    int byteOffset = tableMetaEditor.GetEditorOffsetInTable(tableRowIndex, tableColIndex);
                    OfficeMetaEditorDescription cellEditor = tableMetaEditor.GetEditorInTable(tableColIndex);
                    object cellValue = LoadDataForEditor(cellEditor, byteOffset);
                    object defValue = cellEditor.GUIDefValue(systemTakt);
                    // Equals on boxed values also compares their types, so a default boxed as a
                    // different numeric type than the loaded value is not treated as equal.
                    if (cellValue.Equals(defValue) && cellEditor.FieldType != OfficeMetaEditorFieldType.FetBit_14)
                    {
                        row[tableColIndex + 1] = System.DBNull.Value;					// empty cell is not present in object Attributes
                    }
                    else if (cellEditor.IsConstantEditor || cellEditor.FieldType == OfficeMetaEditorFieldType.FetReferenz_12)
                    {
                        row[tableColIndex + 1] = Convert.ToInt32(cellValue);			// constant values are internally coded as short(Int16) - displayed as Int32)
                    }
                    else
                    {
                        row[tableColIndex + 1] = cellValue;
                    }
                }
                table.Rows.Add(row);
            }

            return table;
        }

        public void SaveDataFromTable(System.Data.DataTable table, OfficeMetaEditorDescription metaEditor)
        {
            SaveDataFromTable(table, metaEditor, GetSystemTaktMs());
        }

        public void SaveDataFromCell(System.Data.DataTable table, OfficeMetaEditorDescription tableEditor, int row, int col)
        {
            // The public method takes row before col, while the private overload takes col before
            // row; the arguments are swapped here to match.
            SaveDataFromCell(table, tableEditor, col, row, GetSystemTaktMs());
        }

        /// <summary>
        /// Writes TableRowsCount rows by TableColCount columns, one cell at a time, so the table
        /// must have at least that many rows and TableColCount + 1 columns.
        /// </summary>
        internal void SaveDataFromTable(System.Data.DataTable table, OfficeMetaEditorDescription metaEditor, int systemTakt)
        {
            for (int tableRowIndex = 0; tableRowIndex < metaEditor.TableRowsCount; tableRowIndex++)		// rows in table
            {
                for (int tableColIndex = 0; tableColIndex < metaEditor.TableColCount; tableColIndex++)	// cols in table
                {
                    SaveDataFromCell(table, metaEditor, tableColIndex,tableRowIndex,systemTakt);
                }
            }
        }

        private void SaveDataFromCell(System.Data.DataTable table, OfficeMetaEditorDescription metaEditor, int col, int row,int systemTakt)
        {
            OfficeMetaEditorDescription cellEditor = metaEditor.GetEditorInTable(col);
            int byteOffset = metaEditor.GetEditorOffsetInTable(row, col);
            // Column col + 1 is read because column 0 holds the row index written by
            // LoadDataForTable. The cell object, including DBNull, is passed on as it is.
            SaveDataFromEditor(table.Rows[row][col + 1], cellEditor, byteOffset, systemTakt);
        }

        public object LoadDataForTableCell(OfficeMetaEditorDescription tableMetaEditor, int colIndex, int rowIndex)
        {
            // The offset comes from the table editor; the cell editor only decides how the bytes
            // there are interpreted.
            int byteOffset = tableMetaEditor.GetEditorOffsetInTable(rowIndex, colIndex);
            OfficeMetaEditorDescription cellEditor = tableMetaEditor.GetEditorInTable(colIndex);
            return LoadDataForEditor(cellEditor, byteOffset);
        }

        public object LoadDataForTableCell(OfficeMetaEditorDescription tableMetaEditor, int colIndex, int rowIndex, int windowSize, byte instanceMask, int systemTakt)
        {
            // The instance offset is added to the cell's offset inside the table, e.g. an instance
            // offset of 40 and a cell offset of 6 read from byte 46.
            int windowOffset = OfficeMetaWindow.CalculateInstanceOffsetBy(windowSize, instanceMask);
            int byteOffset = tableMetaEditor.GetEditorOffsetInTable(rowIndex, colIndex);
            OfficeMetaEditorDescription cellEditor = tableMetaEditor.GetEditorInTable(colIndex);
            return LoadDataForEditor(cellEditor, windowOffset + byteOffset, systemTakt);
        }

        public void SaveDataFromTableCell(OfficeMetaEditorDescription tableMetaEditor, int colIndex, int rowIndex, int windowSize, byte instanceMask, object cellValue)
        {
            // Same offset sum as the windowed load; the system takt is looked up instead of passed
            // in.
            int newByteOffset = OfficeMetaWindow.CalculateInstanceOffsetBy(windowSize, instanceMask);
            int byteOffset = tableMetaEditor.GetEditorOffsetInTable(rowIndex, colIndex);
            OfficeMetaEditorDescription cellEditor = tableMetaEditor.GetEditorInTable(colIndex);
            SaveDataFromEditor(cellValue, cellEditor, newByteOffset + byteOffset);
        }

        public void SaveDataFromTableCell(OfficeMetaEditorDescription tableMetaEditor, int colIndex, int rowIndex, object cellValue)
        {
            // Uses the cell's offset within the table without any instance window.
            int byteOffset = tableMetaEditor.GetEditorOffsetInTable(rowIndex, colIndex);
            OfficeMetaEditorDescription cellEditor = tableMetaEditor.GetEditorInTable(colIndex);
            SaveDataFromEditor(cellValue, cellEditor, byteOffset);
        }
        #endregion EditorAccess

		#endregion GenericObjectInstance

		#region GerConfigObject
        [XmlIgnore]
        public override int StateImageNr
        {
            get { return GetStateImageNr(); }
        }

        [XmlIgnore]
        public override int ImageNr
        {
            get { return GetImageNr(); }
        }


        /// <summary>
        /// Returns 8 for an object that is neither configured nor partly configured and holds only
        /// defaults, -1 for other unconfigured objects, and 2 for configured or partly configured
        /// ones.
        /// </summary>
        private int GetImageNr()
        {
            if (!IsConfigured && !IsPartialConfigured)
            {
                if (IsOnlyDefaultValue)
                {
                    return 8;		// Rohdaten
                }

                return -1;	// data not configured but not totally unconfigured
            }
            return 2;// Datenelement	
        }

        /// <summary>
        /// Checks run in priority order, so a read-only object returns 1 even if it is also
        /// protected, and an unlocked object returns 11 before IsProofed is consulted. The lock
        /// check dereferences pRef.HardReference.LockInfo, so these must be set once the earlier
        /// checks pass.
        /// </summary>
        private int GetStateImageNr()
        {
            if (IsReadOnly)
            {
                return 1;	// Readonly 		
            }


            if (IsGuiMasterProtected)
            {
                return 2;	// Master Protected	
            }


            if (IsGuiProtected)
            {
                return 0;	// Protected
            }


            if (IsProofDataIntegrity)
            {
                return 21;  // Proof data integrity
            }


            if (pRef.HardReference.LockInfo.IsLocked == false)
            {
                return 11;	// Not proofed 
            }


            if (IsProofed)
            {
                return 16;	// proofed
            }
            return -1;	// radioelement - no state image		
        }

		#endregion GerConfigObject

		#region Compare/CheckValues
        private void CompareValuesWithException(Object value1, Object value2)
        {
           // Throws only while checking is enabled. value1 must be non-null, because Equals is
           // called on it.
           if (!value1.Equals(value2) && dsConsistencyChecker)
            {
                throw new Exception("Byte DataString is not working correctly. Different values was read from datastrings.");
            }
        }

        private void CheckWrittenBytes(int offset, int length)
        {
			// Compares a window around the write, starting up to 8 bytes before offset and
			// spanning length + 8 bytes, capped at the bytes left from offset. For offset 4,
			// length 2 and a 100-byte buffer, it compares 10 bytes from offset 0.
			if(dsConsistencyChecker)
			{
                int newOffset = Math.Max(offset-8,0);
                int newLength = Math.Min(dataString.BytesCount - offset, length + 8);
                String value1 = dataString.GetStructureData(newOffset, newLength);
				String value2 = dataStringByte.GetStructureData(newOffset, newLength);
                CompareValuesWithException(value1, value2);
			}
		}

        /// <summary>
        /// Chooses the shadow write width from DataType. One byte is used for bit-in-byte, byte and
        /// boolean types, signed when MinValue is negative. Two bytes unsigned are used for
        /// typBit2Byte_1 and typSmallInt_Word_3, and two bytes signed for typSmallInt_8. Four bytes
        /// are used for typBit4Byte_7 (unsigned) and typLong_4 (signed). Unknown types throw only
        /// while checking is on.
        /// </summary>
        private void WriteNumericValueByType(int value, OfficeMetaEditorDescription metaEditor, int byteOffset)
        {
            switch (metaEditor.DataStruct.DataType)
            {
            case OfficeMetaDataType.typBit1Byte_0:
            case OfficeMetaDataType.typByte_2:
            case OfficeMetaDataType.typBoolean_6:
                {
                    if (metaEditor.IntProperties.MinValue < 0)
                    {
                        dataStringByte.WriteValue((sbyte)value, byteOffset);
                    }
                    else
                    {
                        dataStringByte.WriteValue((byte)value, byteOffset);
                    }
                    break;
                }
            case OfficeMetaDataType.typBit2Byte_1:
            case OfficeMetaDataType.typSmallInt_Word_3:
                {
                    dataStringByte.WriteValue((ushort)value, byteOffset);
                    break;
                }
            case OfficeMetaDataType.typSmallInt_8:
                {
                    dataStringByte.WriteValue((short)value, byteOffset);
                    break;
                }
            case OfficeMetaDataType.typBit4Byte_7:
                {
                    dataStringByte.WriteValue((uint)value, byteOffset);
                    break;
                }
            case OfficeMetaDataType.typLong_4:
                {
                    dataStringByte.WriteValue(value, byteOffset);
                    break;
                }
            default:
                {
                    if(dsConsistencyChecker)
                    {
                        throw new Exception("Unknown data typ, can't write this type to ByteString.");
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Read counterpart using the same width per type. One-byte types return the value of
        /// ReadUByte, and unknown types return 0 when checking is off.
        /// </summary>
        private int ReadNumericValueByType(OfficeMetaEditorDescription metaEditor, int byteOffset)
        {
            switch (metaEditor.DataStruct.DataType)
            {
            case OfficeMetaDataType.typBit1Byte_0:
            case OfficeMetaDataType.typByte_2:
            case OfficeMetaDataType.typBoolean_6:
                {
                    if (metaEditor.IntProperties.MinValue < 0)
                    {
                        dataStringByte.ReadSByte(byteOffset);
                    }
                    else
                    {
                        dataStringByte.ReadUByte(byteOffset);
                    }
                    return dataStringByte.ReadUByte(byteOffset);
                }
            case OfficeMetaDataType.typBit2Byte_1:
            case OfficeMetaDataType.typSmallInt_Word_3:
                {
                    return dataStringByte.ReadUShort(byteOffset);
                }
            case OfficeMetaDataType.typSmallInt_8:
                {
                    return dataStringByte.ReadSShort(byteOffset);
                }
            case OfficeMetaDataType.typBit4Byte_7:
                {
                    return (int)dataStringByte.ReadUInt(byteOffset);
                }
            case OfficeMetaDataType.typLong_4:
                {
                    return dataStringByte.ReadSInt(byteOffset);
                }
            default:
                {
                    if (dsConsistencyChecker)
                    {
                        throw new Exception("Unknown data typ, can't read this type to ByteString.");
                    }
                    break;
                }
            }
            return 0;
        }
		#endregion Compare/CheckValues

        #region DataHandling
        /// <summary>
        /// Builds a second buffer by copying each editor's field from the Intel-format source in
        /// its declared width. If the source is not Intel format, or the parent object has no
        /// EditorProvider, it returns a plain copy of the text instead. GetGenericObject must
        /// resolve here.
        /// </summary>
        private IDataString ConvertToMotorola(IDataString intelData)
        {
            if(!intelData.IntelFormat)
            {
                return new DataString(intelData.Data);
            }
            InstanceEditorProvider eProvider = GetGenericObject().EditorProvider;
            if(eProvider == null)
            {
                return new DataString(intelData.Data);
            }
            // The provider is reached through the parent object, so it is rewound before NextItem
            // walks its editors from the start.
            eProvider.Reset();

            // The new buffer is sized at Data.Length / 2 bytes, two text characters per byte, e.g.
            // 64 characters give 32 bytes.
            IDataString motorolaData = new DataString(intelData.Data.Length / 2, false);
            
            while (eProvider.NextItem())
            {
                OfficeMetaEditorDescription editor = eProvider.CurrentEditorItem;
                int byteOffset = eProvider.CurrentEditorOffset;

                byte uByte = 0;
                int value = 0;

                // Each case reads a typed value from the source and writes it through the target's
                // typed writer, so the target's format decides the byte layout. Character fields
                // are copied byte by byte. Types not listed are not copied.
                switch (editor.DataStruct.DataType)
                {
                    case OfficeMetaDataType.typBit1Byte_0:
                        value = intelData.ReadBitsFrom1Byte(byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        motorolaData.WriteBitsTo1Byte(value, byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        break;
                    case OfficeMetaDataType.typBit2Byte_1:
                        value = intelData.ReadBitsFrom2Bytes(byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        motorolaData.WriteBitsTo2Bytes(value, byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        break;

                    case OfficeMetaDataType.typBit4Byte_7:
                        value = intelData.ReadBitsFrom4Bytes(byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        motorolaData.WriteBitsTo4Bytes(value, byteOffset, editor.IntProperties.BitPos, editor.IntProperties.BitCount);
                        break;

                    case OfficeMetaDataType.typByte_2:
                    case OfficeMetaDataType.typBoolean_6:
                        uByte = intelData.ReadUByte(byteOffset);
                        motorolaData.WriteValue(uByte, byteOffset);
                        break;

                    case OfficeMetaDataType.typSmallInt_Word_3:
                    case OfficeMetaDataType.typSmallInt_8:
                        // typSmallInt_8 is copied as unsigned 16 bits, which moves the same bits
                        // as a signed value would.
                        UInt16 uShort = intelData.ReadUShort(byteOffset);
                        motorolaData.WriteValue(uShort, byteOffset);
                        break;

                    case OfficeMetaDataType.typLong_4:
                        uint uInt = intelData.ReadUInt(byteOffset);
                        motorolaData.WriteValue(uInt, byteOffset);
                        break;

                    case OfficeMetaDataType.typChar_5:
                        for (int count = 0; count < editor.DataSize; count++)
                        {
                            uByte = intelData.ReadUByte(byteOffset + count);
                            motorolaData.WriteValue(uByte, byteOffset + count);
                        }
                        break;
                }
            }

            return motorolaData;
        }
        #endregion DataHandling
    }
}
