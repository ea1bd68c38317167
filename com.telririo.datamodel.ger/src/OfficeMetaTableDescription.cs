/*
 * Holds the layout of a two-dimensional table. For columns and for rows it keeps a count, label,
 * prefix, label offset, constant number and variable reference, plus a list of editor descriptions
 * whose size drives the column count. Every property setter passes the previous and new value to
 * change, and the editor list is created on first read, so reading it never yields null. FastCopy
 * clones the values and deep-copies the nested variable references and editor entries through
 * their own FastCopy(pRef). UpdateColumnsCount and UpdateRowsCount recompute the counts from the
 * editor list and from a constant group's members.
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
	public class OfficeMetaTableDescription : GerBasicObject {
		
		private int colAutoLabelOffsetField;
		
		private int colConstantNrField;
		
		private uint colCountField;
		
		private string colLabelField;
		
		private OfficeMetaVariableReference colLabelVarReferenceField;
		
		private string colPrefixField;
		
		private GerConfigObjectList<OfficeMetaEditorDescription> editorElementsField;
		
		private int rowAutoLabelOffsetField;
		
		private int rowConstantNrField;
		
		private uint rowCountField;
		
		private string rowLabelField;
		
		private OfficeMetaVariableReference rowLabelVarReferenceField;
		
		private string rowPrefixField;
		
		public OfficeMetaTableDescription():base() {
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ColAutoLabelOffset {
			get {
				return this.colAutoLabelOffsetField;
			}
			// Each setter reads the old value before overwriting it so change receives both, and
			// change is called on every assignment, even one that stores the same value again.
			set {
				var old = colAutoLabelOffsetField;
				this.colAutoLabelOffsetField = value;
				change("ColAutoLabelOffset", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ColConstantNr {
			get {
				return this.colConstantNrField;
			}
			set {
				var old = colConstantNrField;
				this.colConstantNrField = value;
				change("ColConstantNr", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint ColCount {
			get {
				return this.colCountField;
			}
			set {
				var old = colCountField;
				this.colCountField = value;
				change("ColCount", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ColLabel {
			get {
				return this.colLabelField;
			}
			set {
				string old = colLabelField;
				this.colLabelField = value;
				change("ColLabel", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public OfficeMetaVariableReference ColLabelVarReference {
			get {
				return this.colLabelVarReferenceField;
			}
			set {
				OfficeMetaVariableReference old = colLabelVarReferenceField;
				this.colLabelVarReferenceField = value;
				change("ColLabelVarReference", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ColPrefix {
			get {
				return this.colPrefixField;
			}
			set {
				string old = colPrefixField;
				this.colPrefixField = value;
				change("ColPrefix", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaEditorDescription> EditorElements {
			// Lazily creates an empty list on first read and reports it through change with null
			// as the old value, so callers and FastCopy can Add without a null check; a read-only
			// access still produces one change call the first time.
			get {
				if ((this.editorElementsField == null))
				{
					this.editorElementsField = new GerConfigObjectList<OfficeMetaEditorDescription>();
					change("EditorElements", null, this.editorElementsField);
				}
				return this.editorElementsField as GerConfigObjectList<OfficeMetaEditorDescription>;
			}
			// Null may be assigned; the next read of the getter then replaces it with a fresh
			// empty list.
			set {
				GerConfigObjectList<OfficeMetaEditorDescription> old = editorElementsField;
				this.editorElementsField = value;
				change("EditorElements", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int RowAutoLabelOffset {
			get {
				return this.rowAutoLabelOffsetField;
			}
			set {
				var old = rowAutoLabelOffsetField;
				this.rowAutoLabelOffsetField = value;
				change("RowAutoLabelOffset", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int RowConstantNr {
			get {
				return this.rowConstantNrField;
			}
			set {
				var old = rowConstantNrField;
				this.rowConstantNrField = value;
				change("RowConstantNr", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint RowCount {
			get {
				return this.rowCountField;
			}
			set {
				var old = rowCountField;
				this.rowCountField = value;
				change("RowCount", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RowLabel {
			get {
				return this.rowLabelField;
			}
			set {
				string old = rowLabelField;
				this.rowLabelField = value;
				change("RowLabel", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public OfficeMetaVariableReference RowLabelVarReference {
			get {
				return this.rowLabelVarReferenceField;
			}
			set {
				OfficeMetaVariableReference old = rowLabelVarReferenceField;
				this.rowLabelVarReferenceField = value;
				change("RowLabelVarReference", old, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RowPrefix {
			get {
				return this.rowPrefixField;
			}
			set {
				string old = rowPrefixField;
				this.rowPrefixField = value;
				change("RowPrefix", old, value);
			}
		}

		/// <summary>
		/// Copies field by field from source into target through the target's setters, so each
		/// copied value fires change. Strings are shared, while the two variable references and
		/// each editor element become new objects from FastCopy(pRef). When source has no
		/// ColLabelVarReference or RowLabelVarReference, target keeps whatever it already held
		/// there.
		/// </summary>
		new public static void FastCopy(OfficeMetaTableDescription source,OfficeMetaTableDescription target,GerConfigElementReference pRef){
			GerBasicObject.FastCopy(source,target,pRef);
			target.ColAutoLabelOffset=source.ColAutoLabelOffset;

			target.ColConstantNr=source.ColConstantNr;

			target.ColCount=source.ColCount;

			target.ColLabel=source.ColLabel;

			if(source.ColLabelVarReference!=null){
				target.ColLabelVarReference = (OfficeMetaVariableReference) source.ColLabelVarReference.FastCopy(pRef);
			}

			target.ColPrefix=source.ColPrefix;

			// Because the getter never returns null, this test always passes and creates an empty
			// list on source if none existed. Items are appended, so a target that already holds
			// editors ends up with both sets; the FastCopy overloads pass a new instance, so their
			// targets start empty.
			if(source.EditorElements!=null){
				foreach(OfficeMetaEditorDescription c in source.EditorElements){
					target.EditorElements.Add((OfficeMetaEditorDescription)c.FastCopy(pRef));
				}
			}

			target.RowAutoLabelOffset=source.RowAutoLabelOffset;

			target.RowConstantNr=source.RowConstantNr;

			target.RowCount=source.RowCount;

			target.RowLabel=source.RowLabel;

			if(source.RowLabelVarReference!=null){
				target.RowLabelVarReference = (OfficeMetaVariableReference) source.RowLabelVarReference.FastCopy(pRef);
			}

			target.RowPrefix=source.RowPrefix;

			
			// The reference is copied onto target only when the caller supplied a pRef and source
			// has one, and it is copied with the parameterless FastCopy rather than shared.
			if(pRef!=null&&source.pRef!=null){
				target.pRef=(GerConfigElementReference) source.pRef.FastCopy();
			}
		}

		/// <summary>
		/// Uses this object's own pRef both for the nested copies and for the condition that copies
		/// pRef onto the clone.
		/// </summary>
		public override object FastCopy(){
			OfficeMetaTableDescription c=new OfficeMetaTableDescription();
			FastCopy(this,c, pRef);
			return c;
		}

		public override object FastCopy(GerConfigElementReference pRef){
			OfficeMetaTableDescription c=new OfficeMetaTableDescription();
			FastCopy(this,c, pRef);
			return c;
		}

		/// <summary>
		/// Column and row constant numbers default to -1, while offsets and counts default to 0 and
		/// labels and prefixes to empty strings. Every assignment goes through a setter and so
		/// calls change, and EditorElements and the two variable references are left untouched.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			ColAutoLabelOffset=0;
			ColConstantNr=-1;
			ColCount=0;
			ColLabel="";
			ColPrefix="";
			RowAutoLabelOffset=0;
			RowConstantNr=-1;
			RowCount=0;
			RowLabel="";
			RowPrefix="";
			;
		}

		public override void initialize() {
			base.initialize();
			;
		}
        /// <summary>
        /// Sets ColCount to the number of editor descriptions, e.g. three editors give ColCount 3;
        /// with no list yet the getter creates one and the result is 0.
        /// </summary>
        public void UpdateColumnsCount()
        {
            ColCount = Convert.ToUInt32(EditorElements.Count);
        }

        /// <summary>
        /// Sets RowCount to the size of the given group's MemberList, e.g. five members give
        /// RowCount 5; associatedConstantGroup must not be null.
        /// </summary>
        public void UpdateRowsCount(OfficeMetaContstantGroup associatedConstantGroup)
        {
            RowCount = Convert.ToUInt32(associatedConstantGroup.MemberList.Count);
        }
    }
}
