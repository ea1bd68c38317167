/*
 * Describes one version of a component: version numbers, component type, flags, a table of AP
 * values and references to a GUI element and to VALogik elements. The tree entries, variables and
 * windows are not stored here; XML-ignored properties resolve CmpGuiRef to an
 * OfficeMetaComponentGui and forward to its lists, and the lookup helpers search those lists.
 * StvType and TrafficActuationType are linked, because each setter may rewrite the other's backing
 * field. FastCopy clones the base version state, then the AP table, the references and the scalar
 * values, keeping the order those two linked values need.
 */
namespace com.telririo.datamodel.ger {
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using com.telririo.configfwk.datamodel;
	
	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[ParentTargetType(ElementTypeName="OfficeMetaVersionedComponent")]
	public class OfficeMetaComponentVersion : GerElementVersion {
		
		/// <summary>
		/// Each entry is serialized as a Tuple element; FastCopy reads its Key and Value through
		/// reflection.
		/// </summary>
		private GerHashedList<GerHashtableEntryOfInt32APValue> apValuesField;
		
		private GerConfigElementReference cmpGuiRefField;
		
		private int cmpMainVersionField;
		
		private int cmpSubVersionField;
		
		private  StgKomponenteType cmpTypeField ;
		
		private int cmpVersionField;
		
		private bool hasLogicField;
		
		private bool hasParameterField;
		
		private int maxVarIdField;
		
		private  StvType stvTypeField ;
		
		private int systemtakt_msField;
		
		private GerBasicReferenceList<GerConfigElementReference> vALogikRefListField;
		
		private int varCountField;
		
		private string wttDateiField;
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerHashedList<GerHashtableEntryOfInt32APValue> ApValues {
			get {
				if (this.apValuesField == null) {
					this.apValuesField = new GerHashedList<GerHashtableEntryOfInt32APValue>();
					this.change("ApValues", null, this.apValuesField);
				}
				return this.apValuesField;
			}
			set {
                object orgVal = this.apValuesField;
				this.apValuesField = value;
				this.change("ApValues", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="OfficeMetaComponentGui")]
		public GerConfigElementReference CmpGuiRef {
			get {
				return this.cmpGuiRefField;
			}
			set {
                object orgVal = this.cmpGuiRefField;
				this.cmpGuiRefField = value;
				this.change("CmpGuiRef", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CmpMainVersion {
			get {
				return this.cmpMainVersionField;
			}
			set {
                object orgVal = this.cmpMainVersionField;
				this.cmpMainVersionField = value;
				this.change("CmpMainVersion", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CmpSubVersion {
			get {
				return this.cmpSubVersionField;
			}
			set {
                object orgVal = this.cmpSubVersionField;
				this.cmpSubVersionField = value;
				this.change("CmpSubVersion", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StgKomponenteType CmpType {
			get {
				return this.cmpTypeField;
			}
			set {
                object orgVal = this.cmpTypeField;
				this.cmpTypeField = value;
				this.change("CmpType", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int CmpVersion {
			get {
				return this.cmpVersionField;
			}
			set {
                object orgVal = this.cmpVersionField;
				this.cmpVersionField = value;
				this.change("CmpVersion", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool HasLogic {
			get {
				return this.hasLogicField;
			}
			set {
                object orgVal = this.hasLogicField;
				this.hasLogicField = value;
				this.change("HasLogic", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool HasParameter {
			get {
				return this.hasParameterField;
			}
			set {
                object orgVal = this.hasParameterField;
				this.hasParameterField = value;
				this.change("HasParameter", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MaxVarId {
			get {
				return this.maxVarIdField;
			}
			set {
                object orgVal = this.maxVarIdField;
				this.maxVarIdField = value;
				this.change("MaxVarId", orgVal, value);
			}
		}
		
		/// <summary>
		/// The setter stores what OnSetStvType returns, which is the value itself, but that call
		/// may also overwrite trafficActuationTypeField. change is raised only for StvType, not for
		/// the traffic value it touched.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public StvType StvType {
			get {
				return this.OnGetStvType(this.stvTypeField);
			}
			set {
                object orgVal = this.stvTypeField;
				this.stvTypeField = this.OnSetStvType(value);
				this.change("StvType", orgVal, value);
			}
		}

		/// <summary>
		/// Starts at 9999 rather than 0; OnDeserializing writes the same value back for formatters
		/// that create the object without running field initializers.
		/// </summary>
		private int trafficActuationTypeField = 9999;

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TrafficActuationType {
			get {
				return OnGetTrafficActuationType(trafficActuationTypeField);
			}
			set {
				object orgVal = this.trafficActuationTypeField;
				// OnSetTrafficActuationType keeps the number as given and only resets stvTypeField
				// to UNKNOWN_9999 when the number is not a defined StvType member; a defined
				// number leaves StvType untouched.
				this.trafficActuationTypeField = OnSetTrafficActuationType(value);
				this.change("TrafficActuationType", orgVal, value);
			}
		}

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Systemtakt_ms {
			get {
				return this.systemtakt_msField;
			}
			set {
                object orgVal = this.systemtakt_msField;
				this.systemtakt_msField = value;
				this.change("Systemtakt_ms", orgVal, value);
			}
		}

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="VALogik")]
		public GerBasicReferenceList<GerConfigElementReference> VALogikRefList {
			get {
				if (this.vALogikRefListField == null) {
					this.vALogikRefListField = new GerBasicReferenceList<GerConfigElementReference>();
					this.change("VALogikRefList", null, this.vALogikRefListField);
				}
				return this.vALogikRefListField;
			}
			set {
                object orgVal = this.vALogikRefListField;
				this.vALogikRefListField = value;
				this.change("VALogikRefList", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int VarCount {
			get {
				return this.varCountField;
			}
			set {
                object orgVal = this.varCountField;
				this.varCountField = value;
				this.change("VarCount", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string WttDatei {
			get {
				return this.wttDateiField;
			}
			set {
                object orgVal = this.wttDateiField;
				this.wttDateiField = value;
				this.change("WttDatei", orgVal, value);
			}
		}

		public static void FastCopy(OfficeMetaComponentVersion source, OfficeMetaComponentVersion target, GerConfigElementReference pRef) {
			// As in the GUI element, a non-null pRef is replaced by the source's parent reference
			// and null stays null; the result goes to the base copy and to every AP key or value
			// that is a core object.
			if (pRef!=null) {
				pRef = source.pRef;
			}
			GerElementVersion.FastCopy(source, target, pRef);
			if (source.ApValues != null) {
				foreach (var item in source.ApValues) {
                    // Entries are read by reflection on their Key and Value properties; references
                    // are duplicated with FastCopy(), core objects with FastCopy(pRef), and
                    // anything else is shared as is.
                    var key = item.GetType().GetProperty("Key").GetValue(item, null);
                    var value = item.GetType().GetProperty("Value").GetValue(item, null);
                    if (key is GerBasicReference) {
						key = ((GerBasicReference)key).FastCopy();
					}
                    if (value is GerBasicReference) {
						value = ((GerBasicReference)value).FastCopy();
					}
					if (key is GerCoreObject) {
						key = ((GerCoreObject)key).FastCopy(pRef);
					}
					if (value is GerCoreObject) {
						value = ((GerCoreObject)value).FastCopy(pRef);
					}
					// A key already in the target is overwritten, so for duplicate keys the last
					// entry read wins.
					if (target.ApValues.ContainsKey(key)) {
						target.ApValues.SetValue(key, value);
					} else {
						target.ApValues.Add(key, value);
					}
				}
			}
			// Only the reference is duplicated; this method does not copy the
			// OfficeMetaComponentGui it points to, with its tree, variable and window lists.
			if (source.CmpGuiRef != null) {
				target.CmpGuiRef = (GerConfigElementReference)((GerBasicReference)source.CmpGuiRef).FastCopy();
			}
			target.CmpMainVersion = source.CmpMainVersion;
			target.CmpSubVersion = source.CmpSubVersion;
			target.CmpType = source.CmpType;
			target.CmpVersion = source.CmpVersion;
			target.HasLogic = source.HasLogic;
			target.HasParameter = source.HasParameter;
			target.MaxVarId = source.MaxVarId;
			// StvType must be set before TrafficActuationType. The StvType setter writes
			// (int)StvType into the traffic field, and the next line restores the source's own
			// traffic value; in the reverse order, a source with a known StvType but a different
			// traffic number would lose that number.
			target.StvType = source.StvType;
			target.TrafficActuationType = source.TrafficActuationType;
			target.Systemtakt_ms = source.Systemtakt_ms;
			if (source.VALogikRefList != null) {
				foreach (GerBasicReference item_i in source.VALogikRefList) {
					target.VALogikRefList.Add((GerConfigElementReference)((GerBasicReference)item_i).FastCopy());
				}
			}
			target.VarCount = source.VarCount;
			target.WttDatei = source.WttDatei;
			if ((pRef!=null&&source.pRef!=null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}
		
		public override object FastCopy() {
			OfficeMetaComponentVersion target = new OfficeMetaComponentVersion();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			OfficeMetaComponentVersion target = new OfficeMetaComponentVersion();
			FastCopy(this, target, pRef);
			return target;
		}
		
		[System.Runtime.Serialization.OnDeserializing()]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
			// Goes through the property, so OnSetTrafficActuationType also checks 9999 against the
			// StvType members; this callback is run by the runtime formatters, not by
			// XmlSerializer.
			TrafficActuationType = 9999;
		}

		public override void setDefaultAttributeValues() {
			// Sets only scalar values; ApValues, CmpGuiRef, VALogikRefList and
			// TrafficActuationType keep their current values. Setting StvType to UNKNOWN_9999
			// leaves the traffic field unchanged, because OnSetStvType skips that value.
			base.setDefaultAttributeValues();
			this.CmpMainVersion = 0;
			this.CmpSubVersion = 0;
			this.CmpType = StgKomponenteType.UNKNOWN_0;
			this.CmpVersion = 0;
			this.HasLogic = false;
			this.HasParameter = true;
			this.MaxVarId = 0;
			this.StvType = StvType.UNKNOWN_9999;
			this.Systemtakt_ms = 1000;
			this.VarCount = 0;
			this.WttDatei = "";
		}

		public OfficeMetaTreeEntry GetTreeNode(int objID) {
			return FindTreeEntry(TreeEntryList, objID);
		}

		/// <summary>
		/// Never returns null: a miss gives an empty list, a hit the chain from the top-level entry
		/// down to the match.
		/// </summary>
		public List<OfficeMetaTreeEntry> GetTreeNodesPath(int objNr) {
			List<OfficeMetaTreeEntry> treeNodesPath = FindTreeEntryPath(TreeEntryList, objNr);
			if (treeNodesPath != null) {
				return treeNodesPath;
			}

			return new List<OfficeMetaTreeEntry>();
		}

		/// <summary>
		/// Searches depth-first, checking an entry's children before the entry itself. A descendant
		/// with the same VarNr therefore wins over its ancestor, and among siblings the first in
		/// list order wins. Example: a top entry A whose child B has VarNr 5 gives [A, B] for objID
		/// 5, built by inserting each ancestor at index 0 on the way back up.
		/// </summary>
		private List<OfficeMetaTreeEntry> FindTreeEntryPath(GerConfigObjectList<OfficeMetaTreeEntry> entryList, int objID) {
			foreach (OfficeMetaTreeEntry treeEntry in entryList) {
				if (treeEntry.EntryList.Count > 0) {
					List<OfficeMetaTreeEntry> path = FindTreeEntryPath(treeEntry.EntryList, objID);
					if (path != null) {
						path.Insert(0, treeEntry);
						return path;
					}
				}
				if (treeEntry.VarNr == objID) {
					return new List<OfficeMetaTreeEntry>() {
						treeEntry 
					};
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the matched entry unless its MaxVarInstances is 0 and it has a parent in the
		/// path, in which case the parent is returned. Example: path [A, B] with B.MaxVarInstances
		/// 0 gives A, while a top-level match [B] gives B either way.
		/// </summary>
		private OfficeMetaTreeEntry FindTreeEntry(GerConfigObjectList<OfficeMetaTreeEntry> entryList, int objID) {
			List<OfficeMetaTreeEntry> path = FindTreeEntryPath(entryList, objID);
			if (path != null && path.Count > 0) {
				OfficeMetaTreeEntry lastNode = path[path.Count - 1];
				if (lastNode.MaxVarInstances == 0)
				{
					if (path.Count > 1) {
						return path[path.Count - 2];
					}
				}
				return lastNode;
			}
			return null;
		}

		/// <summary>
		/// Linear scan by VarId that returns the first match or null; WindowList is never null
		/// here, since its getter falls back to a new empty list.
		/// </summary>
		public OfficeMetaWindow GetWindow(int objID) {
			if (WindowList != null) {
				foreach (OfficeMetaWindow win in WindowList) {
					if (win.VarId == objID) {
						return win;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// String equality is ordinal and case-sensitive; returns null when no variable matches,
		/// and VarList is empty when no GUI element is linked.
		/// </summary>
		public OfficeMetaVariable GetMetavariableByNameId(string nameId) {
			return VarList.FirstOrDefault(variable => variable.NameId == nameId);
		}
		
		/// <summary>
		/// CmpVersion is padded to at least two digits and CmpSubVersion is left out: main 3 with
		/// version 7 gives "V3.07", and version 12 gives "V3.12".
		/// </summary>
		public string getVersionName() {
			return "V" + CmpMainVersion + "." + CmpVersion.ToString().PadLeft(2, '0');
		}

		public string getComponentName()
		{
			var RM = com.telririo.datamodel.ger.Properties.Resources.ResourceManager;
            // The resource key is the enum type name, an underscore and the member name, e.g.
            // StgKomponenteType_UNKNOWN_0; if CmpType is not a defined member, Enum.GetName
            // returns null and the key ends with the underscore.
            string key = typeof(StgKomponenteType).Name + "_" + Enum.GetName(typeof(StgKomponenteType), CmpType);
            // A missing resource yields null, which string.Format renders as empty, leaving the
            // result starting with a space before Name.
            string componentName = string.Format("{0} {1} {2}", RM.GetString(key), Name, getVersionName());

			return componentName;
		}

		/// <summary>
		/// Packs the three parts in base 100: main 3, version 7, sub 2 gives 30702. The parts stay
		/// distinct only while version and sub are below 100, and a negative CmpVersion is returned
		/// unchanged as the whole result.
		/// </summary>
		public int GetVersionAsInt() {
			if (CmpVersion < 0) {
				return CmpVersion;
			}

			return CmpMainVersion * 10000 + CmpVersion * 100 + CmpSubVersion;
		}

		/// <summary>
		/// Only top-level entries are searched, not nested ones; returns null when none has
		/// TlParameter set.
		/// </summary>
		public OfficeMetaTreeEntry GetTlParameterTreeEntry()
		{
			return TreeEntryList.FirstOrDefault(treeNode => treeNode.TlParameter);
		}

		/// <summary>
		/// The as cast gives null when the parent's hard reference is not an
		/// OfficeMetaVersionedComponent.
		/// </summary>
		private OfficeMetaVersionedComponent GetParentVersionedComponent()
		{
			return pRef.HardReference as OfficeMetaVersionedComponent;
		}

		[XmlIgnore]
		public bool IsStgFamilyC800OrC900
		{
			get
			{
                var versionedComponent = GetParentVersionedComponent();
                return versionedComponent.IsFamilyC800 || versionedComponent.IsFamilyC900;
			}
		}

		[XmlIgnore]
		public bool IsFamilyC900
		{
			get
			{
				return GetParentVersionedComponent().IsFamilyC900;
			}
		}

		[XmlIgnore]
		public OfficeMetaComponentGui CmpGui {
			get {
				if (CmpGuiRef != null) {
					return (OfficeMetaComponentGui)CmpGuiRef.HardReference;
				}
				
				return null;
			}
			// Setting null is ignored, so CmpGuiRef cannot be cleared through this property; each
			// non-null assignment creates a new reference through CreateGerConfigElementReference.
			set {
				if (value != null)
				{
					CmpGuiRef = value.CreateGerConfigElementReference();
				}				
			}
		}

		[XmlIgnore]
		public GerConfigObjectList<OfficeMetaTreeEntry> TreeEntryList {
			get {
				// Without a GUI element, a new empty list is returned on every read, so items
				// added to it are not kept anywhere; in that case the setter also drops the value.
				if (CmpGui != null) {
					return CmpGui.TreeEntryList;
				}

				return new GerConfigObjectList<OfficeMetaTreeEntry>();
			}
			set {
				if (value != null && CmpGui != null) {
					CmpGui.TreeEntryList = value;
				}
			}
		}

		[XmlIgnore]
		public GerConfigObjectList<OfficeMetaVariable> VarList {
			get {
				if (CmpGui != null) {
					return CmpGui.VarList;
				}

				return new GerConfigObjectList<OfficeMetaVariable>();
			}
			set {
				if (value != null && CmpGui != null) {
					CmpGui.VarList = value;
				}
			}
		}

		[XmlIgnore]
		public GerConfigObjectList<OfficeMetaWindow> WindowList {
			get {
				if (CmpGui != null) {
					return CmpGui.WindowList;
				}

				return new GerConfigObjectList<OfficeMetaWindow>();
			}
			set {
				if (value != null && CmpGui != null) {
					CmpGui.WindowList = value;
				}
			}
		}

        [XmlIgnore]
        public bool MetaDataExist {
            // True only when the linked GUI element has at least one window, one tree entry and
            // one variable; with no GUI element all three lists are empty.
            get { return WindowList.Count > 0 && TreeEntryList.Count > 0 && VarList.Count > 0; }
        }

        [XmlIgnore]
        public bool IsTemplate
        {
            get
            {
                // Unlike GetParentVersionedComponent, this looks the parent up in the Workspace by
                // pRef's ID and Type instead of using its hard reference.
                return ((OfficeMetaVersionedComponent)((IElementReader)Workspace).get(pRef.ID, pRef.Type)).IsTemplate;
            }
        }

        private StvType OnGetStvType(StvType stvType)
        {
            return stvType;
        }

        private StvType OnSetStvType(StvType stvType)
        {
            if (stvType != StvType.UNKNOWN_9999)
            {
                trafficActuationTypeField = (int)stvType;
            }

            return stvType;
        }

        private int OnGetTrafficActuationType(int trafficActuationType)
        {
            return trafficActuationType;
        }

        private int OnSetTrafficActuationType(int trafficActuationType)
        {
            if (!Enum.IsDefined(typeof(StvType), trafficActuationType))
            {
                stvTypeField = StvType.UNKNOWN_9999;
            }

            return trafficActuationType;
        }
	}
}
