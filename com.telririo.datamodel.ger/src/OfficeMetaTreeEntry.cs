/*
 * Models one node of a tree of entries. Each node carries window and variable numbers, instance
 * limits, display flags and a prefix, and keeps its child nodes in EntryList, which is created on
 * first read. Setters on the XML-mapped properties report old and new values through change, while
 * FieldName and MinVarInstances are plain auto-properties without that call. FastCopy clones a
 * node and, through the children's own FastCopy(pRef), its whole subtree. CreateTreeNode builds a
 * node from an OfficeMetaWindow, and ToString summarizes a node on one line.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Logging;


namespace com.telririo.datamodel.ger {
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class OfficeMetaTreeEntry : GerConfigObject {
		
		private bool enabledField;
		
		private GerConfigObjectList<OfficeMetaTreeEntry> entryListField;
		
		private int instanceNrOffsetField;
		
		private uint maxVarInstancesField;
		
		private bool mulitInstanceEditorField;
		
		private string prefixField;
		
		private bool specialEditorField;
		
		private bool tlParameterField;
		
		private uint varNrField;
		
		private bool visibleField;
		
		private uint windowInstanceField;

		private uint windowNrField;

        /// <summary>
        /// Neither auto-property calls change, and FastCopy does not copy them, so a clone leaves
        /// both at their defaults of null and 0.
        /// </summary>
        public string FieldName { get; set; }
        public uint MinVarInstances { get; set; }

        public OfficeMetaTreeEntry():base() {
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Enabled {
			get {
				return this.enabledField;
			}
			// As with every mapped property, the old value is captured first, and change is called
			// even when the new value equals it.
			set {
				var old = enabledField;
				this.enabledField = value;
				change("Enabled", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaTreeEntry> EntryList {
			// Reading EntryList on a node with no children creates an empty list and reports it
			// via change with null as the old value, which is why FastCopy and ToString use it
			// without checks.
			get {
				if ((this.entryListField == null))
				{
					this.entryListField = new GerConfigObjectList<OfficeMetaTreeEntry>();
					change("EntryList", null, this.entryListField);
				}
				return this.entryListField as GerConfigObjectList<OfficeMetaTreeEntry>;
			}
			set {
				GerConfigObjectList<OfficeMetaTreeEntry> old = entryListField;
				this.entryListField = value;
				change("EntryList", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int InstanceNrOffset {
			get {
				return this.instanceNrOffsetField;
			}
			set {
				var old = instanceNrOffsetField;
				this.instanceNrOffsetField = value;
				change("InstanceNrOffset", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint MaxVarInstances {
			get {
				return this.maxVarInstancesField;
			}
			set {
				var old = maxVarInstancesField;
				this.maxVarInstancesField = value;
				change("MaxVarInstances", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool MulitInstanceEditor {
			get {
				return this.mulitInstanceEditorField;
			}
			set {
				var old = mulitInstanceEditorField;
				this.mulitInstanceEditorField = value;
				change("MulitInstanceEditor", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Prefix {
			get {
				return this.prefixField;
			}
			set {
				string old = prefixField;
				this.prefixField = value;
				change("Prefix", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool SpecialEditor {
			get {
				return this.specialEditorField;
			}
			set {
				var old = specialEditorField;
				this.specialEditorField = value;
				change("SpecialEditor", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool TlParameter {
			get {
				return this.tlParameterField;
			}
			set {
				var old = tlParameterField;
				this.tlParameterField = value;
				change("TlParameter", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint VarNr {
			get {
				return this.varNrField;
			}
			set {
				var old = varNrField;
				this.varNrField = value;
				change("VarNr", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Visible {
			get {
				return this.visibleField;
			}
			set {
				var old = visibleField;
				this.visibleField = value;
				change("Visible", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint WindowInstance {
			get {
				return this.windowInstanceField;
			}
			set {
				var old = windowInstanceField;
				this.windowInstanceField = value;
				change("WindowInstance", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint WindowNr {
			get {
				return this.windowNrField;
			}
			set {
				var old = windowNrField;
				this.windowNrField = value;
				change("WindowNr", old, value);
			}
		}

		/// <summary>
		/// Copies the node and, recursively, its children. Each child's FastCopy(pRef) makes a new
		/// OfficeMetaTreeEntry that copies its own children in turn, so the whole subtree is cloned
		/// with the same pRef. Values go through the target's setters, and each one fires change.
		/// </summary>
		new public static void FastCopy(OfficeMetaTreeEntry source,OfficeMetaTreeEntry target,GerConfigElementReference pRef){
			GerConfigObject.FastCopy(source,target,pRef);
			target.Enabled=source.Enabled;

			// The test never fails because the getter creates a list when none exists; children
			// are appended to any the target already holds.
			if(source.EntryList!=null){
				foreach(var c in source.EntryList){
					target.EntryList.Add((OfficeMetaTreeEntry) c.FastCopy(pRef));
				}
			}

			target.InstanceNrOffset=source.InstanceNrOffset;

			target.MaxVarInstances=source.MaxVarInstances;

			target.MulitInstanceEditor=source.MulitInstanceEditor;

			target.Prefix=source.Prefix;

			target.SpecialEditor=source.SpecialEditor;

			target.TlParameter=source.TlParameter;

			target.VarNr=source.VarNr;

			target.Visible=source.Visible;

			target.WindowInstance=source.WindowInstance;

			target.WindowNr=source.WindowNr;

			
			// pRef is copied onto target only when a reference was passed in and source has one.
			if(pRef!=null&&source.pRef!=null){
				target.pRef=(GerConfigElementReference) source.pRef.FastCopy();
			}
		}

		public override object FastCopy(){
			OfficeMetaTreeEntry c=new OfficeMetaTreeEntry();
			FastCopy(this,c, pRef);
			return c;
		}

		public override object FastCopy(GerConfigElementReference pRef){
			OfficeMetaTreeEntry c=new OfficeMetaTreeEntry();
			FastCopy(this,c, pRef);
			return c;
		}


		/// <summary>
		/// Builds a node for a window. pRef comes from the window and is set before initialize
		/// runs, and the numbers and name are assigned afterwards so initialize cannot replace
		/// them. Nr and GuiNr both get nr, VarNr gets win.VarId, and TlParameter is set to true
		/// instead of its default false. Convert.ToUInt32 throws OverflowException if win.Nr is
		/// negative.
		/// </summary>
		public static OfficeMetaTreeEntry CreateTreeNode(OfficeMetaWindow win,int nr)
		{
			OfficeMetaTreeEntry treeEntry = new OfficeMetaTreeEntry();
			treeEntry.pRef = win.pRef;
			treeEntry.initialize();
			treeEntry.Nr = nr;
			treeEntry.GuiNr = nr;
			treeEntry.Name = win.Name; 
			treeEntry.WindowNr = Convert.ToUInt32(win.Nr);
			treeEntry.VarNr = win.VarId;
			treeEntry.TlParameter = true;
			treeEntry.MaxVarInstances = 1;
			return treeEntry;
		}

		/// <summary>
		/// Enabled and Visible default to true, MaxVarInstances to 1, and the other flags and
		/// numbers to false or 0. EntryList, FieldName and MinVarInstances are not touched.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			Enabled=true;
			InstanceNrOffset=0;
			MaxVarInstances=1;
			MulitInstanceEditor=false;
			Prefix="";
			SpecialEditor=false;
			TlParameter=false;
			VarNr=0;
			Visible=true;
			WindowInstance=0;
			WindowNr=0;
			;
		}

		public override void initialize() {
			base.initialize();
			;
		}

        public override string ToString()
        {   
            // Nodes counts only direct children, e.g. a node with VarNr 7 and two child entries
            // prints VarNr=7,Nodes=2. Reading EntryList here creates an empty list on a childless
            // node.
            return $"{Name}:VarNr={VarNr},Nodes={EntryList.Count},MaxInstances={MaxVarInstances},TlParameter={TlParameter},WindowNr={WindowNr}";
        }
    }
}
