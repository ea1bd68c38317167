/*
 * Holds a configuration object that owns a list of numbered instances, together with a byte count,
 * two checksum strings and a synchronize flag, all serialized as XML elements. Its dummy,
 * default-only, configured and proofed flags are computed from the instances, and the setters of
 * those flags discard the value. The meta variable, meta window and system tick come from a parent
 * component. That parent is found by resolving the parent object, or else by searching the
 * components of the referenced KnotenStg. AlData and WinData spread the instance list over
 * MaxInstanzen slots and fill the gaps with one shared default instance. UpdateDataStrings moves
 * each instance's data string from an old meta window layout to a new one.
 */
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
	[DesignerCategory("code")]
	[Serializable]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	public class OfficeGenericObject : GerConfigObject
	{
		private uint anzBytesField;

		private string checksummeBestandField;

		private string checksummeTestField;

		private GerConfigObjectList<OfficeGenericObjectInstance> instanceListField;

		private bool synchronizeToControllerField;

		/// <summary>
		/// Excluded from serialization and built on first access to EditorProvider, from the
		/// non-user-defined meta window.
		/// </summary>
		[NonSerialized]
		private InstanceEditorProvider editorProvider;

		/// <summary>
		/// One shared placeholder, created with instance number -1 and marked not configured. The
		/// same object fills every empty slot in AlData and WinData.
		/// </summary>
		[NonSerialized]
		private OfficeGenericObjectInstance defaultInstance;

		/// <summary>
		/// Excluded from serialization. WinData looks up an instance number here before it looks in
		/// InstanceList.
		/// </summary>
		[NonSerialized]
		private GerConfigObjectList<OfficeGenericObjectInstance> winInstanceList;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public uint AnzBytes
		{
			get
			{
				return anzBytesField;
			}
			set
			{
				object old = anzBytesField;
				anzBytesField = value;
				change("AnzBytes", old, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string ChecksummeBestand
		{
			get
			{
				return checksummeBestandField;
			}
			set
			{
				object old = checksummeBestandField;
				checksummeBestandField = value;
				change("ChecksummeBestand", old, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string ChecksummeTest
		{
			get
			{
				return checksummeTestField;
			}
			set
			{
				object old = checksummeTestField;
				checksummeTestField = value;
				change("ChecksummeTest", old, value);
			}
		}

		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<OfficeGenericObjectInstance> InstanceList
		{
			get
			{
				// The first read creates an empty list and reports it through change, so merely
				// reading the list on a fresh object raises a change notification.
				if (instanceListField == null)
				{
					instanceListField = new GerConfigObjectList<OfficeGenericObjectInstance>();
					change("InstanceList", null, instanceListField);
				}
				return instanceListField;
			}
			set
			{
				object old = instanceListField;
				instanceListField = value;
				change("InstanceList", old, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public bool SynchronizeToController
		{
			get
			{
				return synchronizeToControllerField;
			}
			set
			{
				object old = synchronizeToControllerField;
				synchronizeToControllerField = value;
				change("SynchronizeToController", old, value);
			}
		}

		public static void FastCopy(OfficeGenericObject source, OfficeGenericObject target, GerConfigElementReference pRef)
		{
			GerConfigObject.FastCopy(source, target, pRef);
			target.AnzBytes = source.AnzBytes;
			target.ChecksummeBestand = source.ChecksummeBestand;
			target.ChecksummeTest = source.ChecksummeTest;
			// Reading source.InstanceList creates an empty list on the source if it has none. Each
			// instance is copied with the same pRef and appended to the target's list.
			if (source.InstanceList != null)
			{
				foreach (OfficeGenericObjectInstance instance in source.InstanceList)
				{
					target.InstanceList.Add((OfficeGenericObjectInstance)instance.FastCopy(pRef));
				}
			}
			target.SynchronizeToController = source.SynchronizeToController;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			OfficeGenericObject result = new OfficeGenericObject();
			FastCopy(this, result, pRef);
			return result;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			OfficeGenericObject result = new OfficeGenericObject();
			FastCopy(this, result, pRef);
			return result;
		}

		public static OfficeGenericObject CreateObject(OfficeGenericComponent comp, OfficeMetaVariable var)
		{
			OfficeGenericObject officeGenericObject = new OfficeGenericObject();
			officeGenericObject.pRef = comp.pRef;
			officeGenericObject.initialize();
			// Nr and GuiNr both take the meta variable's number, and Name and ShortName both take
			// its name. pRef is taken from the component before initialize runs.
			officeGenericObject.Nr = var.Nr;
			officeGenericObject.GuiNr = var.Nr;
			officeGenericObject.Name = var.Name;
			officeGenericObject.ShortName = var.Name;
			return officeGenericObject;
		}

		[XmlIgnore]
		public bool AllInstancesHaveDefaultData
		{
			get
			{
				string defaultData = GetDefaultData();
				// If the default data is null or empty, the result is true without checking any
				// instance. An empty instance list also gives true.
				if (!string.IsNullOrEmpty(defaultData))
				{
					foreach (OfficeGenericObjectInstance inst in InstanceList)
					{
						if (!inst.HasDefaultDataString(defaultData))
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		[XmlIgnore]
		public InstanceEditorProvider EditorProvider
		{
			get
			{
				if (editorProvider == null)
				{
					editorProvider = GetEditorProvider();
				}
				return editorProvider;
			}
		}

		[XmlIgnore]
		public OfficeGenericObjectInstance DefaultInstance
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = OfficeGenericObjectInstance.CreateInstance(this, -1, true);
					defaultInstance.IsConfigured = false;
					defaultInstance.IsPartialConfigured = false;
				}
				return defaultInstance;
			}
		}

		[XmlIgnore]
		public override bool IsDummyObject
		{
			get
			{
				// A single dummy instance is enough to make the whole object count as a dummy.
				return InstanceList.IsTrueForAny((OfficeGenericObjectInstance inst) => inst.IsDummyObject);
			}
			set
			{
			}
		}

		[XmlIgnore]
		public override bool IsOnlyDefaultValue
		{
			get
			{
				return InstanceList.IsTrueForAll((OfficeGenericObjectInstance inst) => inst.IsOnlyDefaultValue, true);
			}
			set
			{
			}
		}

		[XmlIgnore]
		public override bool IsConfigured
		{
			get
			{
				return InstanceList.IsTrueForAll((OfficeGenericObjectInstance inst) => inst.IsConfigured, false);
			}
			set
			{
			}
		}

		[XmlIgnore]
		public override bool IsProofed
		{
			get
			{
				return InstanceList.IsTrueForAll((OfficeGenericObjectInstance inst) => inst.IsProofed, false);
			}
			set
			{
			}
		}

		[XmlIgnore]
		public GerConfigObjectList<OfficeGenericObjectInstance> WinInstanceList
		{
			get
			{
				if (winInstanceList == null)
				{
					winInstanceList = new GerConfigObjectList<OfficeGenericObjectInstance>();
				}
				return winInstanceList;
			}
		}

		[XmlIgnore]
		public IList<OfficeGenericObjectInstance> AlData
		{
			get
			{
				// First fills MaxInstanzen slots with DefaultInstance. Then each of the first
				// slot-count instances is placed at index Nr - 1 - InstanzNrOffset. Example: with
				// offset 10 and MaxInstanzen 4, instance Nr 12 goes to index 1. An instance number
				// outside 11..14 gives an index outside the list, and the list indexer throws.
				uint maxInstanzen = GetMetaVariable().MaxInstanzen;
				int instanzNrOffset = GetMetaVariable().InstanzNrOffset;
				List<OfficeGenericObjectInstance> list = new List<OfficeGenericObjectInstance>();
				for (int i = 0; i < (long)maxInstanzen; i++)
				{
					list.Add(DefaultInstance);
				}
				foreach (OfficeGenericObjectInstance item in this.InstanceList.Take(list.Count))
				{
					int index = item.Nr - 1 - instanzNrOffset;
					list[index] = item;
				}
				return list;
			}
		}

		[XmlIgnore]
		public IList<OfficeGenericObjectInstance> WinData
		{
			get
			{
				List<OfficeGenericObjectInstance> list = new List<OfficeGenericObjectInstance>();
				uint maxInstanzen = GetMetaVariable().MaxInstanzen;
				int instanzNrOffset = GetMetaVariable().InstanzNrOffset;
				for (int i = 0; i < (long)maxInstanzen; i++)
				{
					// Slot i stands for instance number i + 1 + InstanzNrOffset. The lookup tries
					// WinInstanceList first, then InstanceList, then DefaultInstance. Example:
					// with offset 0, slot 0 looks for Nr 1 in both lists.
					OfficeGenericObjectInstance officeGenericObjectInstance = WinInstanceList.findByNr(i + 1 + instanzNrOffset);
					if (officeGenericObjectInstance == null)
					{
						officeGenericObjectInstance = InstanceList.findByNr(i + 1 + instanzNrOffset);
						if (officeGenericObjectInstance == null)
						{
							officeGenericObjectInstance = DefaultInstance;
						}
					}
					list.Add(officeGenericObjectInstance);
				}
				return list;
			}
		}

		public override string ToString()
		{
			return string.Format("OfficeGenericObject:Name={0},Nr.={1},Instances={2},ObjectState={3}", base.Name, Nr, InstanceList.Count, base.ObjectState);
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			AnzBytes = 0u;
			ChecksummeBestand = "0000";
			ChecksummeTest = "0000";
			SynchronizeToController = true;
		}

		public OfficeGenericObjectInstance AddNewObjectInstance(int nr)
		{
			OfficeGenericObjectInstance officeGenericObjectInstance = OfficeGenericObjectInstance.CreateInstance(this, nr);
			// The instance is added to the list first. The element at pRef's ID and Type is then
			// fetched from the workspace and cast to KnotenStg to restore the active checksum for
			// the new instance.
			InstanceList.Add(officeGenericObjectInstance);
			((KnotenStg)((IElementReader)Workspace).get(pRef.ID, pRef.Type)).RestoreActiveChecksumFromFreeparam(GetParentComponent(), this, officeGenericObjectInstance);
			return officeGenericObjectInstance;
		}

		public OfficeGenericComponent GetParentComponent()
		{
			// Tries the resolved parent object first. If there is none, it scans the components of
			// the KnotenStg held by pRef and returns the first one whose ObjectList.contains gives
			// an index of 0 or more for this ConfigID. Returns null when neither search finds one.
			OfficeGenericComponent officeGenericComponent = base.ResolveParentObject<OfficeGenericComponent>();
			if (officeGenericComponent != null)
			{
				return officeGenericComponent;
			}
			KnotenStg knotenStg = pRef.HardReference as KnotenStg;
			if (knotenStg != null)
			{
				foreach (OfficeGenericComponent component in knotenStg.ComponentList)
				{
					if (component.ObjectList.contains(base.ConfigID) >= 0)
					{
						return component;
					}
				}
			}
			return null;
		}

		public bool DoSynchronizeToController()
		{
			// Returns true only when this object's own flag is set and the parent is an
			// OfficeGenericComponent whose DoSynchronizeToController also returns true.
			if (SynchronizeToController)
			{
				GerCoreObject parentGerCoreObject = base.ParentGerCoreObject;
				if (parentGerCoreObject != null && parentGerCoreObject is OfficeGenericComponent)
				{
					return ((OfficeGenericComponent)parentGerCoreObject).DoSynchronizeToController();
				}
			}
			return false;
		}

		public OfficeMetaWindow GetMetaWindow(bool userDefined)
		{
			OfficeGenericComponent parentComponent = GetParentComponent();
			if (parentComponent != null)
			{
				return parentComponent.GetMetaWindow(Nr, userDefined, null);
			}
			return null;
		}

		public OfficeMetaVariable GetMetaVariable()
		{
			OfficeGenericComponent parentComponent = GetParentComponent();
			if (parentComponent != null)
			{
				return parentComponent.GetMetaVariable(Nr);
			}
			return null;
		}

		public string GetDefaultData()
		{
			OfficeGenericComponent parentComponent = GetParentComponent();
			string text = "";
			// When the parent's IsAwpTlOrPas is set, the default string comes first from the
			// user-defined meta window, using the system tick. If that gives an empty string, the
			// meta variable's DefaultData is used instead. The result stays "" if neither source
			// supplies anything.
			if (parentComponent.IsAwpTlOrPas)
			{
				OfficeMetaWindow metaWindow = GetMetaWindow(userDefined: true);
				if (metaWindow != null)
				{
					text = metaWindow.GetDefaultDataString(parentComponent.GetSystemTaktMs());
				}
			}
			if (text == "")
			{
				OfficeMetaVariable metaVariable = parentComponent.GetMetaVariable(Nr);
				if (metaVariable != null)
				{
					text = metaVariable.DefaultData;
				}
			}
			return text;
		}

		public void SaveDataFromMultiInstanceGrid(OfficeMetaEditorDescription metaEditor, DataTable dataTable)
		{
			// Grid row i is written to InstanceList[i] by position. Column 0 holds the instance
			// number, which is copied to both Nr and GuiNr. Column j + 1 belongs to editor j, and
			// its offset comes from GetEditorOffsetInTable(0, j).
			for (int i = 0; i < InstanceList.Count; i++)
			{
				OfficeGenericObjectInstance instance = InstanceList[i];
				instance.Nr = Convert.ToInt32(dataTable.Rows[i][0]);
				instance.GuiNr = instance.Nr;
				for (int j = 0; j < metaEditor.TableProperties.ColCount; j++)
				{
					OfficeMetaEditorDescription editorInTable = metaEditor.GetEditorInTable(j);
					instance.SaveDataFromEditor(dataTable.Rows[i][j + 1], editorInTable, metaEditor.GetEditorOffsetInTable(0, j));
					// The value in an instance-name column is also copied to the instance's Name
					// and ShortName.
					if (editorInTable.FieldType == OfficeMetaEditorFieldType.FetInstanzname_22)
					{
						instance.Name = dataTable.Rows[i][j + 1].ToString();
						instance.ShortName = instance.Name;
					}
				}
			}
		}

		public DataView LoadDataForMultiInstanceGrid(OfficeMetaEditorDescription metaEditor)
		{
			int systemTaktMs = GetSystemTaktMs();
			DataTable asEmptyColumnedDataTable = metaEditor.GetAsEmptyColumnedDataTable(systemTaktMs);
			foreach (OfficeGenericObjectInstance instance in InstanceList)
			{
				DataRow dataRow = asEmptyColumnedDataTable.NewRow();
				// Each row starts with the instance number in column 0. Column i + 1 is filled
				// from table editor i.
				dataRow[0] = instance.Nr;
				for (int i = 0; i < metaEditor.TableProperties.ColCount; i++)
				{
					object obj = instance.LoadDataForEditor(metaEditor.TableProperties.EditorElements[i]);
					OfficeMetaEditorDescription officeMetaEditorDescription = metaEditor.TableProperties.EditorElements[i];
					if (officeMetaEditorDescription.IsInstanceNameEditor)
					{
						// An instance-name editor renames the instance from the loaded value and
						// shows that name in the cell.
						instance.Name = obj.ToString();
						instance.ShortName = instance.Name;
						dataRow[i + 1] = instance.Name;
					}
					else
					{
						dataRow[i + 1] = LoadCellValue(officeMetaEditorDescription, systemTaktMs, obj);
					}
				}
				asEmptyColumnedDataTable.Rows.Add(dataRow);
			}
			DataView defaultView = asEmptyColumnedDataTable.DefaultView;
			// New rows are allowed on the returned view. SaveDataFromMultiInstanceGrid still
			// writes only as many rows as there are existing instances.
			defaultView.AllowNew = true;
			return defaultView;
		}

		private object LoadCellValue(OfficeMetaEditorDescription colEditor, int systemTakt, object value)
		{
			object obj = colEditor.GUIDefValue(systemTakt);
			// A value equal to the editor's GUI default becomes DBNull, which leaves the cell
			// blank. Bit fields are the exception and always show their value. Constant and
			// reference editors get their value as Int32.
			if (value.Equals(obj) && colEditor.FieldType != OfficeMetaEditorFieldType.FetBit_14)
			{
				return DBNull.Value;
			}
			if (colEditor.IsConstantEditor || colEditor.FieldType == OfficeMetaEditorFieldType.FetReferenz_12)
			{
				value = Convert.ToInt32(value);
			}
			return value;
		}

		public int GetSystemTaktMs()
		{
			OfficeGenericComponent parentComponent = GetParentComponent();
			if (parentComponent != null)
			{
				return parentComponent.GetSystemTaktMs();
			}
			// With no parent component, 1000 is returned.
			return 1000;
		}

		public List<int> GetAvailableNrsOfInstances()
		{
			List<int> list = new List<int>();
			foreach (OfficeGenericObjectInstance instance in InstanceList)
			{
				list.Add(instance.Nr);
			}
			List<int> list2 = new List<int>();
			uint maxInstanzen = GetMetaVariable().MaxInstanzen;
			int instanzNrOffset = GetMetaVariable().InstanzNrOffset;
			// Collects the numbers from 1 + InstanzNrOffset to MaxInstanzen + InstanzNrOffset that
			// no instance uses. Example: MaxInstanzen 3, offset 0 and used numbers {2} give [1,
			// 3].
			for (int i = 1 + instanzNrOffset; (long)i <= maxInstanzen + instanzNrOffset; i++)
			{
				if (!list.Contains(i))
				{
					list2.Add(i);
				}
			}
			return list2;
		}

		public int GetNrForNextInstance()
		{
			uint maxInstanzen = GetMetaVariable().MaxInstanzen;
			int instanzNrOffset = GetMetaVariable().InstanzNrOffset;
			// Returns -1 as soon as the count reaches MaxInstanzen. Otherwise it returns the
			// lowest unused number in the range, or -1 if every number in the range is taken.
			if (InstanceList.Count == maxInstanzen)
			{
				return -1;
			}
			List<int> list = new List<int>();
			foreach (OfficeGenericObjectInstance instance in InstanceList)
			{
				list.Add(instance.Nr);
			}
			for (int i = 1 + instanzNrOffset; (long)i <= maxInstanzen + instanzNrOffset; i++)
			{
				if (!list.Contains(i))
				{
					return i;
				}
			}
			return -1;
		}

		public int GetLastInstance()
		{
			int result = 0;
			foreach (OfficeGenericObjectInstance instance in InstanceList)
			{
				// Only instances with ObjectState greater than 0 count. The result is 0 when no
				// instance qualifies.
				if (instance.ObjectState > 0 && instance.Nr > result)
				{
					result = instance.Nr;
				}
			}
			return result;
		}

		public void UpdateDataStrings(OfficeMetaWindow aOldWindow, OfficeMetaWindow newWindow, string user, EditorRowsCache rowsCache = null)
		{
			// Works on zero-filled copies of the instances. Each editor of the new window is
			// matched by ConfigID to the old window's editor. Table editors receive the row
			// mapping for that ConfigID from rowsCache. Without a cache they get a new
			// RowChangesDict sized to the old row count, or null when the editor is new. Matrix
			// editors are never written, so their part of each copy keeps its '0' characters.
			List<OfficeGenericObjectInstance> list = CreateTemporaryInstances(newWindow);
			foreach (OfficeMetaEditorDescription allEditor in newWindow.GetAllEditors())
			{
				OfficeMetaEditorDescription oldEditor = aOldWindow.FindEditor(allEditor.ConfigID);
				if (allEditor.IsTableType)
				{
					if (rowsCache != null)
					{
						UpdateTableEditor(list, oldEditor, allEditor, rowsCache[allEditor.ConfigID]);
					}
					else
					{
						UpdateTableEditor(list, oldEditor, allEditor, oldEditor != null ? new RowChangesDict(oldEditor.TableRowsCount) : null);
					}
				}
				else if (!allEditor.IsMatrixType)
				{
					UpdateSingleEditor(list, oldEditor, allEditor);
				}
			}
			UpdateInstancesDataString(list, user);
		}

		private void UpdateInstancesDataString(List<OfficeGenericObjectInstance> newInstances, string user)
		{
			// newInstances was built from InstanceList in the same order, so index i refers to the
			// same instance in both lists. Only strings that differ are replaced and stamped with
			// the user and local time.
			for (int i = 0; i < InstanceList.Count; i++)
			{
				if (!(InstanceList[i].Data == newInstances[i].Data))
				{
					InstanceList[i].Data = newInstances[i].Data;
					InstanceList[i].LastUserWhoChanged = user;
					InstanceList[i].ChangeDate = DateTime.Now;
				}
			}
		}

		private List<OfficeGenericObjectInstance> CreateTemporaryInstances(OfficeMetaWindow metaWindow)
		{
			List<OfficeGenericObjectInstance> list = new List<OfficeGenericObjectInstance>();
			for (int i = 0; i < InstanceList.Count; i++)
			{
				OfficeGenericObjectInstance officeGenericObjectInstance = (OfficeGenericObjectInstance)InstanceList[i].deepCopy();
				// The data string is reset to VarInstanceSize * 2 '0' characters. Example: a size
				// of 4 gives "00000000".
				officeGenericObjectInstance.Data = new string('0', Convert.ToInt32(metaWindow.VarInstanceSize * 2u));
				list.Add(officeGenericObjectInstance);
			}
			return list;
		}

		private void UpdateTableEditor(List<OfficeGenericObjectInstance> newInstances, OfficeMetaEditorDescription oldEditor, OfficeMetaEditorDescription newEditor, RowChangesDict rChanges)
		{
			int systemTaktMs = GetSystemTaktMs();
			DataTable asEmptyColumnedDataTable = newEditor.GetAsEmptyColumnedDataTable(systemTaktMs);
			// A table editor with no old counterpart gets every cell set to the GUI default, built
			// once and saved to every instance.
			if (oldEditor == null)
			{
				for (int i = 0; i < newEditor.TableRowsCount; i++)
				{
					DataRow dataRow = asEmptyColumnedDataTable.NewRow();
					dataRow[0] = i;
					for (int j = 0; j < newEditor.TableColCount; j++)
					{
						dataRow[j + 1] = newEditor.GetEditorInTable(j).GUIDefValue(systemTaktMs);
					}
					asEmptyColumnedDataTable.Rows.Add(dataRow);
				}
			}
			for (int k = 0; k < InstanceList.Count; k++)
			{
				if (oldEditor == null)
				{
					newInstances[k].SaveDataFromTable(asEmptyColumnedDataTable, newEditor);
					continue;
				}
				// For an existing editor, the table is reset to row numbers only, and the old
				// values are loaded through the old editor layout.
				asEmptyColumnedDataTable.Clear();
				for (int l = 0; l < newEditor.TableRowsCount; l++)
				{
					DataRow dataRow2 = asEmptyColumnedDataTable.NewRow();
					dataRow2[0] = l;
					asEmptyColumnedDataTable.Rows.Add(dataRow2);
				}
				DataTable dataTable = InstanceList[k].LoadDataForTable(oldEditor);
				for (int m = 0; m < newEditor.TableColCount; m++)
				{
					OfficeMetaEditorDescription editorInTable = newEditor.GetEditorInTable(m);
					OfficeMetaEditorDescription officeMetaEditorDescription = oldEditor.TableProperties.EditorElements.find(editorInTable.ConfigID);
					// A column with no old column of the same ConfigID gets the GUI default in
					// every row.
					if (officeMetaEditorDescription == null)
					{
						for (int n = 0; n < newEditor.TableRowsCount; n++)
						{
							asEmptyColumnedDataTable.Rows[n][m + 1] = editorInTable.GUIDefValue(systemTaktMs);
						}
						continue;
					}
					for (int row = 0; row < newEditor.TableRowsCount; row++)
					{
						int value = Convert.ToInt32(editorInTable.GUIDefValue(systemTaktMs));
						int index = oldEditor.TableProperties.EditorElements.IndexOf(officeMetaEditorDescription);
						int oldRow = -1;
						// rChanges gives the old row for each new row. Without it, the same row
						// number is used while row is no greater than the old row count. A
						// negative old row or a DBNull cell keeps the default.
						if (rChanges != null)
						{
							oldRow = rChanges[row];
						}
						else if (row <= oldEditor.TableRowsCount)
						{
							oldRow = row;
						}
						if (oldRow >= 0 && dataTable.Rows[oldRow][index + 1] != DBNull.Value)
						{
							int oldValue = Convert.ToInt32(dataTable.Rows[oldRow][index + 1]);
							// An old value is carried over only if it lies within the new column's
							// range for the current system tick; otherwise the default stays.
							if (editorInTable.GUIValueInRange(oldValue, systemTaktMs))
							{
								value = oldValue;
							}
						}
						asEmptyColumnedDataTable.Rows[row][m + 1] = value;
					}
				}
				newInstances[k].SaveDataFromTable(asEmptyColumnedDataTable, newEditor);
			}
		}

		private void UpdateSingleEditor(List<OfficeGenericObjectInstance> newInstances, OfficeMetaEditorDescription oldEditor, OfficeMetaEditorDescription newEditor)
		{
			int systemTaktMs = GetSystemTaktMs();
			for (int i = 0; i < InstanceList.Count; i++)
			{
				if (oldEditor == null)
				{
					// A new editor writes its GUI default. A non-name editor carries over the old
					// value as Int32 if it is within the new range, and writes the default
					// otherwise.
					newInstances[i].SaveDataFromEditor(newEditor.GUIDefValue(systemTaktMs), newEditor);
				}
				else if (oldEditor.FieldType != OfficeMetaEditorFieldType.FetInstanzname_22)
				{
					int value = Convert.ToInt32(InstanceList[i].LoadDataForEditor(oldEditor));
					if (newEditor.GUIValueInRange(value, systemTaktMs))
					{
						newInstances[i].SaveDataFromEditor(value, newEditor);
					}
					else
					{
						newInstances[i].SaveDataFromEditor(newEditor.GUIDefValue(systemTaktMs), newEditor);
					}
				}
				else if (oldEditor.StringProperties != null)
				{
					string text = InstanceList[i].LoadDataForEditor(oldEditor).ToString();
					// When the old editor is typBit1Byte_0 and the new one is typChar_5, the text
					// is read through the new editor instead of the old one. An instance-name
					// editor without StringProperties writes nothing, so that field keeps its '0'
					// characters.
					if (oldEditor.DataStruct.DataType == OfficeMetaDataType.typBit1Byte_0 && newEditor.DataStruct.DataType == OfficeMetaDataType.typChar_5)
					{
						text = InstanceList[i].LoadDataForEditor(newEditor).ToString();
					}
					newInstances[i].SaveDataFromEditor(text, newEditor);
				}
			}
		}

		private InstanceEditorProvider GetEditorProvider()
		{
			// Uses the non-user-defined window. Returns null when there is no parent component or
			// no window.
			OfficeMetaWindow metaWindow = GetMetaWindow(userDefined: false);
			if (metaWindow != null)
			{
				return new InstanceEditorProvider(metaWindow);
			}
			return null;
		}
	}
}
