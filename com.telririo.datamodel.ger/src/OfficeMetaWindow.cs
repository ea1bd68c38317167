/*
 * Holds the serializable definition of a window: its pages with their editors, the constant groups
 * those pages refer to by number, and the variable and instance-size settings. Each serialized
 * property setter reports the old and new value through change. Editors are placed by byte offsets
 * into one data string, and ResetByteOffsets packs them one after another in page order. A
 * Kopfdaten page is expected first and pushes the other editors back by its name editor's size.
 * HasBugs combines the consistency checks that CorrectDefinition, CorrectConstantGroups and
 * CorrectKopfDatenPosition repair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger.lexikon;

namespace com.telririo.datamodel.ger
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class OfficeMetaWindow : GerConfigObject
	{
		private GerConfigObjectList<OfficeMetaContstantGroup> constantGroupListField;

		private uint maxWindowInstancesField;

		private bool multiInstanceEditorField;

		private GerConfigObjectList<OfficeMetaWindowPage> pageListField;

		private int spEdTypeField;

		private uint varIdField;

		private uint varInstanceSizeField;

		private string varNameField;

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaContstantGroup> ConstantGroupList {
			// Creates the list on first read and reports it as a change from null, so callers and
			// serialization never see a null list unless a null was assigned through the setter.
			get {
				if ((object) this.constantGroupListField == null) {
					this.constantGroupListField = new GerConfigObjectList<OfficeMetaContstantGroup>();
					this.change("ConstantGroupList", null, this.constantGroupListField);
				}
				return this.constantGroupListField;
			}
			set {
				object oldValue = this.constantGroupListField;
				this.constantGroupListField = value;
				this.change("ConstantGroupList", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint MaxWindowInstances {
			get {
				return this.maxWindowInstancesField;
			}
			set {
				object oldValue = this.maxWindowInstancesField;
				this.maxWindowInstancesField = value;
				this.change("MaxWindowInstances", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool MultiInstanceEditor {
			get {
				return this.multiInstanceEditorField;
			}
			set {
				object oldValue = this.multiInstanceEditorField;
				this.multiInstanceEditorField = value;
				this.change("MultiInstanceEditor", oldValue, value);
			}
		}

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeMetaWindowPage> PageList {
			// Lazily created the same way as ConstantGroupList, with a change reported when the
			// list is created.
			get {
				if ((object) this.pageListField == null) {
					this.pageListField = new GerConfigObjectList<OfficeMetaWindowPage>();
					this.change("PageList", null, this.pageListField);
				}
				return this.pageListField;
			}
			set {
				object oldValue = this.pageListField;
				this.pageListField = value;
				this.change("PageList", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SpEdType {
			get {
				return this.spEdTypeField;
			}
			set {
				object oldValue = this.spEdTypeField;
				this.spEdTypeField = value;
				this.change("SpEdType", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint VarId {
			get {
				return this.varIdField;
			}
			set {
				object oldValue = this.varIdField;
				this.varIdField = value;
				this.change("VarId", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint VarInstanceSize {
			get {
				return this.varInstanceSizeField;
			}
			set {
				object oldValue = this.varInstanceSizeField;
				this.varInstanceSizeField = value;
				this.change("VarInstanceSize", oldValue, value);
			}
		}

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string VarName {
			get {
				return this.varNameField;
			}
			set {
				object oldValue = this.varNameField;
				this.varNameField = value;
				this.change("VarName", oldValue, value);
			}
		}

		/// <summary>
		/// Copies base data and scalars, and appends a FastCopy of every constant group and page to
		/// the target's lists rather than replacing them, so the target should start empty. Reading
		/// the source lists creates them if they are missing. The reference is copied only when a
		/// pRef argument is given and the source has one.
		/// </summary>
		public static void FastCopy(OfficeMetaWindow source, OfficeMetaWindow target, GerConfigElementReference pRef)
		{
			GerConfigObject.FastCopy(source, target, pRef);
			if ((source.ConstantGroupList != null))
			{
				foreach (OfficeMetaContstantGroup item in source.ConstantGroupList)
				{
					target.ConstantGroupList.Add(((OfficeMetaContstantGroup)(item.FastCopy(pRef))));
				}
			}
			target.MaxWindowInstances = source.MaxWindowInstances;
			target.MultiInstanceEditor = source.MultiInstanceEditor;
			if ((source.PageList != null))
			{
				foreach (OfficeMetaWindowPage item1 in source.PageList)
				{
					target.PageList.Add(((OfficeMetaWindowPage)(item1.FastCopy(pRef))));
				}
			}
			target.SpEdType = source.SpEdType;
			target.VarId = source.VarId;
			target.VarInstanceSize = source.VarInstanceSize;
			target.VarName = source.VarName;
			if (((pRef != null) 
						&& (source.pRef != null)))
			{
				target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}

		/// <summary>
		/// Copies while keeping this window's own reference as the pRef passed to the child copies.
		/// </summary>
		public override object FastCopy()
		{
			OfficeMetaWindow tmpWindow = new OfficeMetaWindow();
			OfficeMetaWindow.FastCopy(this, tmpWindow, this.pRef);
			return tmpWindow;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			OfficeMetaWindow tmpWindow = new OfficeMetaWindow();
			OfficeMetaWindow.FastCopy(this, tmpWindow, pRef);
			return tmpWindow;
		}

		[XmlIgnore]
		public int VarNr
		{
			// Convert.ToInt32 throws OverflowException when VarId is above int.MaxValue, and the
			// setter throws for negative values, so VarNr only covers the range both types share.
			get
			{
				return Convert.ToInt32(this.VarId);
			}
			set
			{
				this.VarId = Convert.ToUInt32(value);
			}
		}

		[XmlIgnore]
		private int ExpectedConstantGroupsCount
		{
			// One group per page, except a leading Kopfdaten page, which has none: four pages with
			// Kopfdaten first give 3.
			get
			{
				int expectedConstantGroupsCount = PageList.Count;
				if (PageList.Count > 0 && PageList[0].IsKopfDatenPage)
				{
					expectedConstantGroupsCount -= 1;
				}
				return expectedConstantGroupsCount;
			}
		}

		[XmlIgnore]
		internal bool HasMissingConstantGroups
		{
			// Reports true when the group count differs from the page-based expectation, even if
			// every page is individually fine.
			get
			{
				if (ConstantGroupList.Count != ExpectedConstantGroupsCount)
				{
					return true;
				}
				return PageList.Any(page => page.HasMissingConstantGroup);
			}
		}

		[XmlIgnore]
		private bool HasNotAllowedEditorsOnPage
		{
			// Reports true when the Kopfdaten page holds more than its single name editor, or when
			// two top-level editors share a byte offset. For example, offsets 0, 4 and 4 give 2
			// distinct values for 3 editors.
			get
			{
				OfficeMetaWindowPage metaWindowPage = FindKopfDatenPage();
				if ((metaWindowPage != null) && metaWindowPage.EditorList.Count > 1)
				{
					return true;
				}

			    List<OfficeMetaEditorDescription> overallEditors = GetAllEditors();
			    return overallEditors.Select(editor => editor.Memory.ByteOffset).Distinct().Count()
			           != overallEditors.Count;
			}
		}

		[XmlIgnore]
		public bool IsGridInMetaWindow
		{
			get
			{
				foreach (OfficeMetaWindowPage metaPage in this.PageList)
				{
					if (metaPage.IsGridInMetaPage)
					{
						return true;
					}
				}
				return false;
			}
		}

		[XmlIgnore]
		public bool CustomLayout
		{
			get
			{
				foreach (OfficeMetaWindowPage metaPage in PageList)
				{
					if (metaPage.CustomLayout)
					{
						return true;
					}
				}
				return false;
			}
		}

		[XmlIgnore]
		public int DataSize 
		{
			get { return GetDataSize(this.PageList); }
		}

		/// <summary>
		/// Sums page sizes. Because ResetByteOffsets lays editors out back to back, this also
		/// equals the end offset of the last editor after a reset.
		/// </summary>
		internal static int GetDataSize(IEnumerable<OfficeMetaWindowPage> pages)
		{
			return pages.Sum(metaPage => metaPage.DataSize);
		}

		public override string ToString()
		{
			return String.Format(@"MetaWindow:{0},Nr={1},Pages={2},MultiInstance={3}",
				Name, Nr.ToString(), PageList.Count.ToString(), MultiInstanceEditor.ToString()
				);
		}

		/// <summary>
		/// Acts only when the given variable matches VarId. Editor i gets a deep copy of address i,
		/// and editors beyond the address list get a default. With 3 editors and 2 addresses, the
		/// third editor is initialized by InitAddress.
		/// </summary>
		public void MAddressPropInit(OfficeMetaVariable var)
		{
			if (var != null && VarId == var.Nr)
			{
				List<OfficeMetaEditorDescription> editors = GetAllEditors();
				
				for (int i = 0; i < editors.Count; i++)
				{
					if (var.AdressenList.Count > i)
					{
						editors[i].MAddressStartingPoint = (MAddressStartingPoint)var.AdressenList[i].deepCopy();
					}
					else
					{
						editors[i].InitAddress(this);		// create default one	
					}
				}
			}
		}

		/// <summary>
		/// Clears the addresses assigned by MAddressPropInit.
		/// </summary>
		public void MAddressPropRelease()
		{
			foreach (OfficeMetaEditorDescription editor in GetAllEditors())
			{
				editor.MAddressStartingPoint = null;
			}
		}

		/// <summary>
		/// Window number and GUI number are set to the same value. A negative varId makes the VarNr
		/// setter throw.
		/// </summary>
		public static OfficeMetaWindow CreateWindow(GerConfigElementReference pref,
			int varId, int winNr)
		{
			OfficeMetaWindow result = new OfficeMetaWindow { pRef = pref };
			result.initialize();

			result.Nr = winNr;
			result.GuiNr = winNr;
			result.VarNr = varId;

			return result;
		}

		/// <summary>
		/// Inserts the dummy page at index 0 and renumbers the pages.
		/// </summary>
		internal void CreateKopfDatenPage(string userName)
		{
			OfficeMetaWindowPage page = OfficeMetaWindowPage.CreateDummyPage(this, StvType.UNKNOWN_9999, userName);
			page.Name = "Kopfdaten";
			PageList.InsertAndRenumber(page, 0);

			// The editor snapshot is taken before the name editor is added, so only the editors
			// that already exist get shifted.
			List<OfficeMetaEditorDescription> originalEditors = GetAllEditors();
			OfficeMetaEditorDescription nameEditor = OfficeMetaEditorDescription.CreateNameEditor(this, userName);			
			page.EditorList.Add(nameEditor);
			// Move all editors by nameEditor size. If window already exists we must thrift existing offsets
			ShiftEditorsOffsetByNameEditorSize(originalEditors, nameEditor);
		}

		/// <summary>
		/// Moves each editor back by the name editor's size. With a 20-byte name editor, offsets 0
		/// and 6 become 20 and 26.
		/// </summary>
		private static void ShiftEditorsOffsetByNameEditorSize(
			IEnumerable<OfficeMetaEditorDescription> originalEditors, 
			OfficeMetaEditorDescription nameEditor)
		{
			foreach (OfficeMetaEditorDescription editor in originalEditors)
			{
				int originalOffset = editor.Memory.ByteOffset;
				editor.SetByteOffset(originalOffset + nameEditor.DataSize);
			}
		}

		public void MovePage(bool moveUp, OfficeMetaWindowPage page)
		{
			// After the page order changes, groups are renumbered so their numbers follow the new
			// page sequence.
			if (page != null)
			{
				if (moveUp)
				{
					this.PageList.MoveDown(page, true);
				}
				else
				{
					this.PageList.MoveUp(page, true);
				}
				RearangeConstantGroupsByPages();
			}
		}

		/// <summary>
		/// Swaps the row with its neighbour in the first group that contains it and also swaps
		/// their Value fields, so values keep their positional order. Moving the row at index 1 of
		/// values 1, 2, 3 up gives the list (row, old first) with values 1 and 2. Nothing happens
		/// at either end of the list.
		/// </summary>
		public void MoveRow(bool moveUp, OfficeMetaConstant rowConstant)
		{
			if (rowConstant != null && this.ConstantGroupList != null)
			{
				foreach (OfficeMetaContstantGroup group in this.ConstantGroupList)
				{
					if (group.MemberList != null)
					{
						int rowConstantIndex = group.MemberList.IndexOf(rowConstant);
						if (rowConstantIndex >= 0)
						{
							if ((rowConstantIndex == 0 && moveUp)
							    || (rowConstantIndex == group.MemberList.Count - 1 && !moveUp))
							{
								return;
							}
							// Removing first makes the insert position one slot above or below the
							// old index; after the insert, index rowConstantIndex holds the
							// displaced neighbour.
							group.MemberList.RemoveAt(rowConstantIndex);

							int constantRowNr = rowConstant.Value;
							if (moveUp)
							{
								group.MemberList.Insert(rowConstantIndex - 1, rowConstant);
								int oldUpperItemNr = group.MemberList[rowConstantIndex].Value;
								group.MemberList[rowConstantIndex - 1].Value = oldUpperItemNr;
								group.MemberList[rowConstantIndex].Value = constantRowNr;						
							}
							else
							{
								group.MemberList.Insert(rowConstantIndex + 1, rowConstant);
								int oldDownItemNr = group.MemberList[rowConstantIndex].Value;
								group.MemberList[rowConstantIndex + 1].Value = oldDownItemNr;
								group.MemberList[rowConstantIndex].Value = constantRowNr;								
							}							
						}
					}
				}
			}
		}

		/// <summary>
		/// Searches top-level editors first and then the column editors of table editors on the
		/// same page. Only the first match is moved.
		/// </summary>
		public void MoveEditor(bool moveUp, OfficeMetaEditorDescription editor)
		{
			foreach (OfficeMetaWindowPage page in PageList)
			{
				if (page.EditorList.Contains(editor))
				{
					if (moveUp)
					{
						page.EditorList.MoveDown(editor, true);
					}
					else
					{
						page.EditorList.MoveUp(editor, true);
					}
					break;
				}

				foreach (OfficeMetaEditorDescription tableEditor in page.EditorList)
				{
					if (tableEditor.IsTableType 
					    && tableEditor.TableProperties.EditorElements.Contains(editor))
					{
						if (moveUp)
						{
							tableEditor.TableProperties.EditorElements.MoveDown(editor, true);
						}
						else
						{
							tableEditor.TableProperties.EditorElements.MoveUp(editor, true);
						}
						return;
					}
				}
			}
		}

		/// <summary>
		/// A top-level editor is removed, and the page's group number is set again. Otherwise the
		/// page tries its table column editors. The loop stops at the first page that handled the
		/// editor.
		/// </summary>
		public void DeleteEditor(OfficeMetaEditorDescription editor)
		{
			foreach (OfficeMetaWindowPage page in PageList)
			{
				if (page.EditorList.Contains(editor))
				{
					page.EditorList.Remove(editor);
					page.SetAWPConstantGroupNr(page.ConstantGroupNr);
					break;
				}
				
				if (page.DeleteColumnEditor(editor))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Empties the table's constant group but keeps it in the list, then removes the table and
		/// points the page at that group number.
		/// </summary>
		public void DeleteTable(OfficeMetaEditorDescription table)
		{
			OfficeMetaWindowPage page = GetPageByEditor(table);
			if (page != null)
			{
				var pageConstantGroup = ConstantGroupList.findByNr(table.AWPConstantGroupNr);
				if (pageConstantGroup != null)
				{
					pageConstantGroup.MemberList.Clear();
				}

				page.EditorList.Remove(table);
				page.SetAWPConstantGroupNr(table.AWPConstantGroupNr);
			}
		}

		/// <summary>
		/// In multi-instance windows every lookup returns the page's first editor, whatever
		/// editorNr is.
		/// </summary>
		public OfficeMetaEditorDescription GetEditorOnPage(OfficeMetaWindowPage page, int editorNr)
		{
			return MultiInstanceEditor ? page.EditorList[0] : page.EditorList.findByNr(editorNr);
		}

		/// <summary>
		/// After removing the row, the following rows are renumbered and the grid bound to the
		/// group updates its row count.
		/// </summary>
		public void DeleteTableRow(OfficeMetaConstant constantRow)
		{
			OfficeMetaContstantGroup constantGroupList = FindGroupByRow(constantRow);
			if (constantGroupList != null)
			{
				constantGroupList.MemberList.Remove(constantRow);
				RearangeValuesAfterRow(constantRow, constantGroupList);
				OfficeMetaEditorDescription tableByGroup = FindTableContainingRow(constantGroupList);
				if (tableByGroup != null)
				{
					tableByGroup.TableProperties.UpdateRowsCount(constantGroupList);	
				}
			}
		}

		private OfficeMetaContstantGroup FindGroupByRow(OfficeMetaConstant constantRow)
		{
			return  ConstantGroupList.FirstOrDefault(candidate => candidate.MemberList.Contains(constantRow));
		}

		/// <summary>
		/// Matches grids by their AWPConstantGroupNr, which ties a table to the group that holds
		/// its rows.
		/// </summary>
		public OfficeMetaEditorDescription FindTableContainingRow(OfficeMetaContstantGroup group)
		{
			return GetAllEditors().FirstOrDefault(
				editor => editor.IsGrid && editor.AWPConstantGroupNr == group.Nr);
		}

		/// <summary>
		/// Sets each member from index constantRow.Value onward to its index. With values 0, 1, 2,
		/// 3 and the row valued 1 removed, the members at indexes 1 and 2 get values 1 and 2.
		/// </summary>
		private static void RearangeValuesAfterRow(OfficeMetaConstant constantRow,
			OfficeMetaContstantGroup constantGroupList)
		{
			for (int i = constantRow.Value; i < constantGroupList.MemberList.Count; i++)
			{
				constantGroupList.MemberList[i].Value = i;
			}
		}

		/// <summary>
		/// Pages are renumbered 1..n before the groups are rebuilt, so group numbers end up
		/// matching the remaining pages.
		/// </summary>
		public void DeletePage(OfficeMetaWindowPage page)
		{
			var constantGroup = GetConstatGroup(page);

			ConstantGroupList.Remove(constantGroup);

			PageList.Remove(page);
			for (int i = 0; i < PageList.Count; i++)
			{
				PageList[i].Nr = i+1;
				PageList[i].GuiNr = i+1;
			}
			RearangeConstantGroupsByPages();
		}

		/// <summary>
		/// Kopfdaten pages are left out of the adjustment. Duplicates by offset must be dropped
		/// before ResetByteOffsets, because repacking would give every editor a unique offset and
		/// hide them.
		/// </summary>
		internal void UpdateEditorsToFitComponent(OfficeGenericComponent component)
		{
			foreach (OfficeMetaWindowPage metaWindowPage in this.PageList)
			{
				if (!metaWindowPage.IsKopfDatenPage)
				{
					metaWindowPage.UpdateEditorsToFitComponent(component, this);
				}
			}

			KeepOnlyUniqueByteOffsetEditors();
			ResetByteOffsets();
		}

		private void KeepOnlyUniqueByteOffsetEditors()
		{
			List<OfficeMetaEditorDescription> redundantEditors = GetNotUniqueByteOffsetEditors();
			RemoveRedundantEditors(redundantEditors);
		}

		/// <summary>
		/// Groups editors by offset and keeps the first of each group in page and editor order. The
		/// remaining editors of each group are returned for removal.
		/// </summary>
		private List<OfficeMetaEditorDescription> GetNotUniqueByteOffsetEditors()
		{
			return GetAllEditors()
				.GroupBy(editor => editor.Memory.ByteOffset)
				.Where(groupByOffset => groupByOffset.Count() > 1)
				.SelectMany(group => group.Skip(1)) 
				.ToList();
		}

		/// <summary>
		/// The editors come from GetAllEditors, so each one is a top-level editor of some page and
		/// GetPageByEditor finds it.
		/// </summary>
		private void RemoveRedundantEditors(List<OfficeMetaEditorDescription> editorsToRemove)
		{
			foreach (OfficeMetaEditorDescription editorToRemove in editorsToRemove)
			{
				var page = GetPageByEditor(editorToRemove);
				page.EditorList.Remove(editorToRemove);
			}
		}

		/// <summary>
		/// The Kopfdaten page is removed first, so the following repack starts the remaining
		/// editors at offset 0.
		/// </summary>
		public void CorrectEditorsAndRemoveKopfDatenPage(OfficeGenericComponent comp)
		{
			RemoveKopfDatenPage();
			UpdateEditorsToFitComponent(comp);
		}

		/// <summary>
		/// A Kopfdaten page is added only when none exists and the component's metadata reports the
		/// C900 family.
		/// </summary>
		public void CreateKopfdatenPageIfNotExists(OfficeGenericComponent component, string userName)
		{
			if (component == null)
			{
				return;
			}

			if (FindKopfDatenPage() == null)
			{
				OfficeMetaComponentVersion version = component.GetMetaData(null);

				if (version != null && version.IsFamilyC900)
				{
					CreateKopfDatenPage(userName);
				}
			}
		}

		internal void RemoveKopfDatenPage()
		{
			OfficeMetaWindowPage kopfdatenPage = FindKopfDatenPage();
			if (kopfdatenPage != null)
			{
				PageList.Remove(kopfdatenPage);
				PageList.RearrangeNumbers(false);
			}
		}

		/// <summary>
		/// Drops trailing editors until the window fits the component's data string length, then
		/// sets VarInstanceSize.
		/// </summary>
		internal void Trim(OfficeGenericComponent component)
		{
			int dataStringMaxLength = KomponentenLexikon.GetDataStringLength(component.Nr);
			while(DataSize > dataStringMaxLength)
			{
				RemoveLastEditor();
			}

			UpdateVarInstSize(component);
		}

		/// <summary>
		/// Takes the last editor of the last page and removes the page once it is empty, so the
		/// next call moves to the previous page.
		/// </summary>
		private void RemoveLastEditor()
		{
			int lastPageNr = PageList.Count - 1;
			var page = PageList[lastPageNr];
			int editorToRemoveNr = page.EditorList.Count - 1;
			page.EditorList.RemoveAt(editorToRemoveNr);
			if (page.EditorList.Count == 0)
			{
				PageList.RemoveAt(lastPageNr);
			}
		}

		/// <summary>
		/// The tab order follows the page and editor order of GetAllEditors, starting at 0.
		/// </summary>
		internal void ComputeTabOrders()
		{
			List<OfficeMetaEditorDescription> editors = GetAllEditors();
			for (int i = 0; i < GetAllEditors().Count; i++)
			{
				editors[i].Appearance.TabOrder = i;
			}
		}

		private OfficeMetaWindowPage FindKopfDatenPage()
		{
			foreach (OfficeMetaWindowPage metaPage in PageList)
			{
				if (metaPage.IsKopfDatenPage)
				{
					return metaPage;
				}
			}

			return null;
		}

		/// <summary>
		/// Walks pages in order and renumbers each found group 1, 2, ... Groups not linked to any
		/// page are dropped by the final Clear. Each group is taken out of the list before it is
		/// renumbered, so a later lookup cannot hit an already renumbered group. For example, pages
		/// using groups 3 and 1 end with groups 1 and 2.
		/// </summary>
		private void RearangeConstantGroupsByPages()
		{
			var newConstantGroups = new List<OfficeMetaContstantGroup>();
			int pageNr = 1;
			foreach (var page in PageList)
			{
				var constantGroup = GetConstatGroup(page);
				if (constantGroup != null)
				{
					ConstantGroupList.Remove(constantGroup);
					constantGroup.Nr = pageNr;
					constantGroup.GuiNr = pageNr;
					page.SetAWPConstantGroupNr(pageNr);
					newConstantGroups.Add(constantGroup);
					pageNr += 1;
				}
			}
			ConstantGroupList.Clear();
			ConstantGroupList.AddRange(newConstantGroups);
		}		

		/// <summary>
		/// Each assignment goes through its setter, so the defaults are also reported through
		/// change.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.MaxWindowInstances = ((uint)(1));
			this.MultiInstanceEditor = false;
			this.SpEdType = 0;
			this.VarId = ((uint)(0));
			this.VarInstanceSize = ((uint)(0));
			this.VarName = "";
		}

		public override void initialize()
		{
			base.initialize();
		}

		/// <summary>
		/// Returns only each page's top-level editors, in page order; table column editors are not
		/// included.
		/// </summary>
		public List<OfficeMetaEditorDescription> GetAllEditors()
		{
			var result = new List<OfficeMetaEditorDescription>();
			foreach (OfficeMetaWindowPage page in PageList)
			{
				result.AddRange(page.EditorList);
			}
			return result;
		}

		/// <summary>
		/// Starts from '0' characters, two per byte of VarInstanceSize, so 10 bytes give 20
		/// characters. Plain editors write their defaults, the instance name editor is skipped, and
		/// grids write a default table.
		/// </summary>
		public string GetDefaultDataString(int systemTakt)
		{
			var instance = new OfficeGenericObjectInstance {Data = new string('0', Convert.ToInt32(VarInstanceSize * 2))}; 
			foreach (OfficeMetaEditorDescription editor in GetAllEditors())
			{
				if (!editor.IsGrid)
				{
					if (!editor.IsInstanceNameEditor)
					{
						instance.SaveDefaultDataFromEditor(editor, systemTakt);
					}
					continue;
				}
				instance.SaveDataFromTable(editor.GetAsTableWithDefaultValues(systemTakt), editor, systemTakt);
				
			}
			return instance.Data;
		}

		/// <summary>
		/// For this AWP type the size follows the editors' total size. Otherwise it comes from the
		/// component's fixed data string length.
		/// </summary>
		internal void UpdateVarInstSize(OfficeGenericComponent comp)
		{
			if (comp.AwpType == StvType.M_TDA_PARAMETER_900)
			{
				VarInstanceSize = Convert.ToUInt32(this.DataSize);
				return;
			}
			VarInstanceSize =
				Convert.ToUInt32(KomponentenLexikon.GetDataStringLength(comp.Nr));
		}

		internal OfficeMetaEditorDescription FindEditor(string configId)
		{
			foreach (OfficeMetaEditorDescription editor in GetAllEditors())
			{
				if (editor.ConfigID == configId)
				{
					return editor;
				}
			}
			return null;
		}

		public OfficeMetaEditorDescription FindEditorByFieldName(string fieldName)
		{
			return OfficeMetaEditorDescription.FindEditorByFieldName(GetAllEditors(), fieldName);
		}

		public OfficeMetaWindowPage GetPageByEditor(OfficeMetaEditorDescription editor)
		{
			foreach (OfficeMetaWindowPage metaPage in PageList)
			{
				if (metaPage.EditorList.Contains(editor))
				{
					return metaPage;
				}
			}
			return null;
		}

		public OfficeMetaContstantGroup GetConstatGroup(OfficeMetaWindowPage page)
		{
			if (page != null)
			{
				return ConstantGroupList.findByNr(page.GetAWPConstantGroupNr());
			}

			return null;
		}

		/// <summary>
		/// Sorts by offset and scans from the end, so the editor with the highest start that still
		/// covers the offset wins. With editors at 0 (size 4) and 4 (size 2), offset 5 returns the
		/// second editor and offset 6 returns null.
		/// </summary>
		public OfficeMetaEditorDescription FindEditorByOffset(int offset)
		{
			List<OfficeMetaEditorDescription> allEditors = GetAllEditors();
			allEditors.Sort(OfficeMetaEditorDescription.CompareByByteOffset);

			for (int editorNr = allEditors.Count - 1; editorNr >= 0; editorNr--)
			{
				int editorEndOffset = allEditors[editorNr].Memory.ByteOffset + allEditors[editorNr].DataSize;
				if ((allEditors[editorNr].Memory.ByteOffset <= offset) 
				    && (offset < editorEndOffset))
				{
					return allEditors[editorNr];
				}
			}
			return null;
		}

		// selects editors which are in given offset range (note: editor is not included is it's byteoffset = offset + size
		public List<OfficeMetaEditorDescription> FindEditorsInOffsetRange(int startOffset, int size)
		{
		    List<OfficeMetaEditorDescription> allEditors = GetAllEditors();
			allEditors.Sort(OfficeMetaEditorDescription.CompareByByteOffset);

			var editorsInRange = new List<OfficeMetaEditorDescription>();
			int endOffset = startOffset + size;
			for (int editorNr = 0; editorNr < allEditors.Count; editorNr++)
			{
				int editorEndOffset = allEditors[editorNr].Memory.ByteOffset + allEditors[editorNr].DataSize;
				if (startOffset <= allEditors[editorNr].Memory.ByteOffset 
				    && editorEndOffset <= endOffset)
				{
					editorsInRange.Add(allEditors[editorNr]);
				}
				else if ((allEditors[editorNr].Memory.ByteOffset <= startOffset) 
				    && (endOffset <= editorEndOffset) 
				    && allEditors[editorNr].IsGrid)
				{
					return allEditors[editorNr].FindColumnEditorsInOffsetRange(startOffset, size);					
				}
			}
			return editorsInRange;
		}

		/// <summary>
		/// Packs editors contiguously in GetAllEditors order. Sizes 2, 4 and 1 get offsets 0, 2 and
		/// 6.
		/// </summary>
		public void ResetByteOffsets()
		{
			int currentByteOffset = 0;
			if (this.PageList != null)
			{
				List<OfficeMetaEditorDescription> editors = GetAllEditors();
				for (int i = 0; i < editors.Count; i++)
				{
					editors[i].SetByteOffset(currentByteOffset);
					currentByteOffset += editors[i].DataSize;
				}
			}
		}

		/// <summary>
		/// windowSize 40 with mask 3 gives 120.
		/// </summary>
		internal static int CalculateInstanceOffsetBy(int windowSize, byte instanceMask)
		{
			return windowSize * instanceMask;
		}

		/// <summary>
		/// The family flag is read once and passed to CorrectEditors, which applies the same rule
		/// that HasCorrectCalculations checks.
		/// </summary>
		public void CorrectDefinition(OfficeGenericComponent genComp)
		{
			CorrectEditorlistOrderingForEveryPage();
			bool isFamilyC800OrC900 = IsStgFamilyC800OrC900(genComp.ConfigID);
			UpdateVarInstSize(genComp);
			SynchronizePageAndEditorFieldNames();
			CorrectEditors(isFamilyC800OrC900);
			CorrectNameEditor();
		}

		private void CorrectEditors(bool isFamilyC800OrC900)
		{
			foreach (OfficeMetaEditorDescription editor in GetAllEditors())
			{
				editor.CorrectValuesCalculation(isFamilyC800OrC900);
				if (editor.FieldType == OfficeMetaEditorFieldType.FetTabelle_8)
				{
					editor.DataStruct.DataType = OfficeMetaDataType.typBit1Byte_0;
				}
			}
		}

		/// <summary>
		/// Mirrors the null-termination condition checked in HasCorrectCalculations.
		/// </summary>
		private void CorrectNameEditor()
		{
			OfficeMetaEditorDescription nameEditor = GetKopfDatenNameEditor();
			if ((nameEditor != null) && (nameEditor.StringProperties != null))
			{
				nameEditor.StringProperties.NullTerminated = true;
				nameEditor.DataStruct.DataType = OfficeMetaDataType.typChar_5;
			}
		}

		private OfficeMetaEditorDescription GetKopfDatenNameEditor()
		{
			OfficeMetaWindowPage kopfdatenPage = FindKopfDatenPage();
			if (kopfdatenPage != null)
			{
				return kopfdatenPage.EditorList.FirstOrDefault();
			}

			return null;
		}

		public void EnsurePosDefinitions()
		{
			foreach (var editor in GetAllEditors())
			{
				editor.EnsurePosDefinitions();
			}
		}

		public void EnsureAutoLayout()
		{
			foreach (OfficeMetaWindowPage metaPage in PageList)
			{
				if (!metaPage.CustomLayout)
				{
					metaPage.AutoLayoutEditors();
				}
			}
		}

		/// <summary>
		/// Fails on the first editor whose calculation is wrong, or when a leading Kopfdaten page's
		/// first editor has string properties that are not null-terminated.
		/// </summary>
		public bool HasCorrectCalculations(string compConfigId)
		{
			bool isFamilyC800OrC900 = IsStgFamilyC800OrC900(compConfigId);
			foreach (OfficeMetaEditorDescription editor in GetAllEditors())
			{
				if (!editor.IsCalculationCorrect(isFamilyC800OrC900))
				{
					return false;
				}
			}

			if ((PageList.Count > 0) && PageList[0].IsKopfDatenPage
				&& (PageList[0].EditorList.Count > 0)
				&& (PageList[0].EditorList[0].StringProperties != null)
				&& !PageList[0].EditorList[0].StringProperties.NullTerminated)
			{
				return false;
			}

			return true;
		}

		private bool IsStgFamilyC800OrC900(string compConfigId)
		{
			OfficeMetaComponentVersion componentVersion = ResolveOfficeMetaComponentVersion(compConfigId);
			return (componentVersion != null) && (componentVersion.IsStgFamilyC800OrC900);
		}

		public bool IsEmpty(OfficeGenericComponent component)
		{
			bool isInC900Component = component.GetParentKnotenVersion().SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C900_4;
			return IsEmpty(isInC900Component);
		}

		/// <summary>
		/// For a C900 parent, the first 34 bytes of data are not counted.
		/// </summary>
		public bool IsEmpty(bool isInC900Component)
		{
			if (isInC900Component)
			{
				return (DataSize - 34) <= 0;
			}
			
			return DataSize <= 0;
		}

		/// <summary>
		/// Resolves a version only when a library root exists and the reference points to an
		/// existing element. This also covers the pRef uses in the ID lookup below.
		/// </summary>
		private OfficeMetaComponentVersion ResolveOfficeMetaComponentVersion(string compConfigId)
		{
			OfficeSystemBibliothek library = OfficeSystemBibliothek.GetLibraryRoot(this.Workspace);
			if (library != null && this.pRef != null && this.pRef.ElementExists())
			{
				string compVerConfigID = GetComponentVersionConfigID(compConfigId);
				return library[compVerConfigID];
			}
			
			return null;
		}

		/// <summary>
		/// Tries the given ID first, then an ID derived from the referenced element, and finally
		/// the reference's own ID.
		/// </summary>
		private string GetComponentVersionConfigID(string compConfigId)
		{
			if (!string.IsNullOrEmpty(compConfigId))
			{
				return compConfigId;
			}

			string outputItemCompConfigId = GetComponentVersionConfigID();
			if (!string.IsNullOrEmpty(outputItemCompConfigId))
			{
				return outputItemCompConfigId;
			}

			return this.pRef.ID;
		}

		private string GetComponentVersionConfigID()
		{
			var meta = this.pRef.HardReference as KnotenStg;
			if (meta != null)
			{
				return FindMyComponent(meta);
			}
			
			var compGui = this.pRef.HardReference as OfficeMetaComponentGui;
			if (compGui != null)
			{
				return GetParentMetaComponentGuiConfigId(compGui);
			}
			
			return string.Empty;
		}

		private string GetParentMetaComponentGuiConfigId(OfficeMetaComponentGui compGui)
		{
			if ((compGui != null) && (compGui.pRef != null))
			{
				return compGui.pRef.ID;
			}

			return string.Empty;
		}

		/// <summary>
		/// Picks the first component whose window list holds this window's ConfigID, or null if
		/// none does.
		/// </summary>
		private string FindMyComponent(KnotenStg knotenStg)
		{
			return knotenStg.ComponentList
				.Where(component => component.MetaWindowList.find(ConfigID) != null)
				.Select(component => component.ConfigID).FirstOrDefault();
		}

		/// <summary>
		/// The group takes the next free number and the page's name, and the page is pointed at it.
		/// </summary>
		internal OfficeMetaContstantGroup AddNewConstantGroup(OfficeMetaWindowPage page)
		{
			var constantGroup = new OfficeMetaContstantGroup();
			constantGroup.initialize();
			constantGroup.pRef = base.pRef;
			constantGroup.Nr = ConstantGroupList.nextNr();
			constantGroup.GuiNr = constantGroup.Nr;
			constantGroup.Name = page.Name;
			page.SetAWPConstantGroupNr(constantGroup.Nr);
			ConstantGroupList.Add(constantGroup);
			return constantGroup;
		}

		/// <summary>
		/// Unreferenced groups are removed before missing ones are added, so new groups get numbers
		/// in a cleaned list. Empty-group filling and duplicate repair then run in every case.
		/// </summary>
		internal void CorrectConstantGroups()
		{
			if (HasMissingConstantGroups)
			{
				RemoveRedundantConstantGroups();
				AddMissingConstantGroups();	
			}

			AddConstantIntoEmptyConstantGroups();
			RepairGroupsWithDuplicateValues();
		}

		private void RepairGroupsWithDuplicateValues()
		{
			if (!HasDuplicateConstantValues())
			{
				return;
			}

			IEnumerable<OfficeMetaContstantGroup> groupsWithDuplicateValues = ConstantGroupList
				.Where(cg => cg.HasDuplicateConstantValues());

			foreach (OfficeMetaContstantGroup groupWithDuplicateValues in groupsWithDuplicateValues)
			{
				groupWithDuplicateValues.RepairDuplicateConstantValues();
			}
		}

		private void RemoveRedundantConstantGroups()
		{
			foreach (OfficeMetaContstantGroup group in ConstantGroupList.Where(GroupIsNotReferenced).ToList())
			{
				ConstantGroupList.Remove(group);
			}
		}

		/// <summary>
		/// A group counts as used only when a non-Kopfdaten page points to it.
		/// </summary>
		private bool GroupIsNotReferenced(OfficeMetaContstantGroup group)
		{
			return !PageList.Any(
				page => (page.GetAWPConstantGroupNr() == group.Nr) 
				        && !page.IsKopfDatenPage);
		}

		private void AddMissingConstantGroups()
		{
			foreach (var page in PageList.Where(page => page.HasMissingConstantGroup))
			{
				OfficeMetaContstantGroup newGroup = AddNewConstantGroup(page);
				AssignPageNumberIfNotUsed(newGroup, page);
			}
		}

		/// <summary>
		/// The group takes the page's own number when no group holds it yet. For page 2 with groups
		/// 1 and 5, the new group ends up with Nr 2.
		/// </summary>
		private void AssignPageNumberIfNotUsed(OfficeMetaContstantGroup newGroup, OfficeMetaWindowPage page)
		{
			if (ConstantGroupList.findByNr(page.Nr) == null)
			{
				newGroup.Nr = page.Nr;
				newGroup.GuiNr = newGroup.Nr;
				page.SetAWPConstantGroupNr(page.Nr);
			}
		}

		internal void AddConstantIntoEmptyConstantGroups()
		{
			foreach (OfficeMetaWindowPage page in PageList)
			{
				OfficeMetaContstantGroup group = GetConstatGroup(page);
				if (group != null && group.MemberList.Count < 1)
				{
					group.CreateConstant();
				}
			}
		}

		public void SynchronizePageAndEditorFieldNames()
		{
			foreach (var metaPage in PageList)
			{
				metaPage.SychronizeNameToFieldName();
			}
		}

		public void CorrectEditorlistOrderingForEveryPage()
		{
			foreach (var metaPage in PageList)
			{
				metaPage.CorrectEditorListOrdering();
			}
		}

		public bool HasBugs(string componentConfigId)
		{
			return KopfDatenPageIsNotFirst 
				|| !HasCorrectCalculations(componentConfigId) 
				|| HasMissingConstantGroups 
				|| HasNotAllowedEditorsOnPage
			    || HasDuplicateConstantValues();
		}

		private bool HasDuplicateConstantValues()
		{
			return ConstantGroupList
				.Any(constantGroup => constantGroup.HasDuplicateConstantValues());
		}

		/// <summary>
		/// Reports false when there is no Kopfdaten page.
		/// </summary>
		internal bool KopfDatenPageIsNotFirst
		{
			get
			{
				OfficeMetaWindowPage kopfDatenPage = FindKopfDatenPage();
				return (kopfDatenPage != null) && (this.PageList.IndexOf(kopfDatenPage) != 0);
			}
		}

		/// <summary>
		/// After sorting, the Kopfdaten page is removed and recreated at index 0, and
		/// CreateKopfDatenPage shifts the remaining editors by the name editor's size.
		/// </summary>
		public void CorrectKopfDatenPosition(string userName)
		{
			PageList.sortByNr();
			RemoveKopfDatenPage();
			CreateKopfDatenPage(userName);
		}
	}
}
