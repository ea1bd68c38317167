/*
 * Groups the GUI metadata of a component version: lists of tree entries, variables and windows,
 * each serialized as an XML array and created on first read. The ParentTargetType attribute names
 * OfficeMetaComponentVersion as the parent type, and that class reaches these lists through its
 * CmpGuiRef. FastCopy clones the base element state, then appends a FastCopy of each child to the
 * target's lists, and finally copies the parent reference.
 */
namespace com.telririo.datamodel.ger {
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System;
	using com.telririo.configfwk.datamodel;
	
	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[ParentTargetType(ElementTypeName="OfficeMetaComponentVersion")]
	public class OfficeMetaComponentGui : GerConfigElement {
		
		private GerConfigObjectList<OfficeMetaTreeEntry> treeEntryListField;
		
		private GerConfigObjectList<OfficeMetaVariable> varListField;
		
		private GerConfigObjectList<OfficeMetaWindow> windowListField;
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaTreeEntry> TreeEntryList {
			get {
				// The first read creates an empty list and reports it through change as a move
				// from null, so just reading the property on a fresh object records a change. The
				// getter therefore never returns null, even after the setter stored null.
				if (this.treeEntryListField == null) {
					this.treeEntryListField = new GerConfigObjectList<OfficeMetaTreeEntry>();
					this.change("TreeEntryList", null, this.treeEntryListField);
				}
				return this.treeEntryListField;
			}
			set {
                object orgVal = this.treeEntryListField;
				this.treeEntryListField = value;
				this.change("TreeEntryList", orgVal, value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaVariable> VarList {
			get {
				if (this.varListField == null) {
					this.varListField = new GerConfigObjectList<OfficeMetaVariable>();
					this.change("VarList", null, this.varListField);
				}
				return this.varListField;
			}
			set {
                object orgVal = this.varListField;
				this.varListField = value;
				this.change("VarList", orgVal, value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaWindow> WindowList {
			get {
				if (this.windowListField == null) {
					this.windowListField = new GerConfigObjectList<OfficeMetaWindow>();
					this.change("WindowList", null, this.windowListField);
				}
				return this.windowListField;
			}
			set {
                object orgVal = this.windowListField;
				this.windowListField = value;
				this.change("WindowList", orgVal, value);
			}
		}

		public static void FastCopy(OfficeMetaComponentGui source, OfficeMetaComponentGui target, GerConfigElementReference pRef) {
			// A non-null pRef is replaced by the source's own parent reference, so children are
			// copied against the source's parent rather than the caller's value; a null pRef stays
			// null and is passed on as null.
			if (pRef!=null) {
				pRef = source.pRef;
			}
			GerConfigElement.FastCopy(source, target, pRef);
			if (source.TreeEntryList != null) {
				// Items are appended, so the target keeps any entries it already had; reading the
				// source's lists here also creates them on the source, with a change, if they were
				// unset.
				foreach (var coreObject in source.TreeEntryList) {
					target.TreeEntryList.Add((OfficeMetaTreeEntry)coreObject.FastCopy(pRef));
				}
			}
			if (source.VarList != null) {
				foreach (var coreObject in source.VarList) {
					target.VarList.Add((OfficeMetaVariable)coreObject.FastCopy(pRef));
				}
			}
			if (source.WindowList != null) {
				foreach (var coreObject in source.WindowList) {
					target.WindowList.Add((OfficeMetaWindow)coreObject.FastCopy(pRef));
				}
			}
			if ((pRef!=null&&source.pRef!=null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}
		
		public override object FastCopy() {
			OfficeMetaComponentGui target = new OfficeMetaComponentGui();
			// Passes this object's own pRef, so a parameterless copy behaves as if the caller had
			// supplied the source's parent reference.
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			OfficeMetaComponentGui target = new OfficeMetaComponentGui();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}
		
		public override void initialize() {
			base.initialize();
		}
	}
}
