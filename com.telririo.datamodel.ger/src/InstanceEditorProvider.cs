using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Helper class for providing EditorDescriptions from a window include instance index
    /// </summary>
    public class InstanceEditorProvider
    {
        private List<EditorListItem> itemsList = new List<EditorListItem>();
        private Dictionary<int, List<EditorListItem>> itemsDictionary = new Dictionary<int, List<EditorListItem>>();
        /// <summary>
        /// -1 means the walk has not started, so the first NextItem moves to item 0.
        /// </summary>
        private int currentItem = -1; // index of item in itemsList
        private int curWinIndex = 0; // current variable instance

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="metaWin">The window metadata</param>
        public InstanceEditorProvider(OfficeMetaWindow metaWin)
        {
            if (metaWin == null)
            {
                throw new ArgumentNullException("metaWin", "Can not initialize InstanceEditorProvider class. Window metadata is missing.");
            }
            MetaWindow = metaWin;
            InitializeItemList();
        }

        /// <summary>
        /// Gets the current opened window instance. This is index of the current variable instance for that window + 1 (lowering index by 1)
        /// </summary>
        public int CurrentWindowInstance
        {
            get
            {
                return curWinIndex + 1;
            }
        }

        /// <summary>
        /// Gets the current editor data string offset
        /// </summary>
        public int CurrentEditorOffset
        {
            get
            {
                // Each window instance holds a block of the same size, so item offset 4 in
                // instance index 2 with a size of 100 gives 204.
                return itemsList[currentItem].Offset + (curWinIndex * WindowInstanceSize);
            }
        }

        /// <summary>
        /// Gets the current editor meta data definition
        /// </summary>
        public OfficeMetaEditorDescription CurrentEditorItem
        {
            get
            {
                return itemsList[currentItem].Editor;
            }
        }

        /// <summary>
        /// Gets the size of the data for a single window instance
        /// </summary>
        public int WindowInstanceSize
        {
            get
            {
                // Integer division, so any remainder is dropped. For example, 250 / 3 gives 83.
                return Convert.ToInt32(MetaWindow.VarInstanceSize / MetaWindow.MaxWindowInstances);
            }
        }

        /// <summary>
        /// Gets the editors for a given byte offset
        /// </summary>
        /// <param name="byteOffset">Byte offset to search</param>
        /// <returns>List of matching editors for offset</returns>
        public List<OfficeMetaEditorDescription> this[int byteOffset]
        {
            get
            {
                List<OfficeMetaEditorDescription> editors = new List<OfficeMetaEditorDescription>();
                // Several editors can share one offset, and an offset with none gives an empty
                // list.
                if (this.itemsDictionary.ContainsKey(byteOffset))
                {
                    foreach (EditorListItem item in this.itemsDictionary[byteOffset])
                    {
                        editors.Add(item.Editor);
                    }
                }
                return editors;
            }
        }

        /// <summary>
        /// Gets the window metadata
        /// </summary>
        public OfficeMetaWindow MetaWindow { get; private set; }

        #region Private members and methods

        private void InitializeItemList()
        {
            foreach (var page in MetaWindow.PageList)
            {
                foreach (var editor in page.EditorList)
                {
                    AddEditorEntries(editor);
                }
            }
        }

        private void AddEditorEntries(OfficeMetaEditorDescription editor)
        {
            if (editor.IsMatrixType)
            {
                AddMatrixEditors(editor);
            }
            else if (editor.IsTableType)
            {
                switch (editor.FieldType)
                {
                    case OfficeMetaEditorFieldType.FetTabelle_8:
                        AddTableEditors(editor);
                        break;
                    case OfficeMetaEditorFieldType.FetInstanzTabelle_21:
                        AddInstanceTableEditors(editor);
                        break;
                    case OfficeMetaEditorFieldType.FetPackTabelle_25:
                        AddPackTableEditors(editor);
                        break;
                }
            }
            else
            {
                AddToCollections(new EditorListItem(editor));
            }
        }

        private void AddMatrixEditors(OfficeMetaEditorDescription tableEditor)
        {
            int byteOffset = tableEditor.Memory.ByteOffset;
            var internalEditor = tableEditor.TableProperties.EditorElements[0];
            for (uint i = 0; i < tableEditor.TableProperties.RowCount; i++)
            {
                for (uint j = 0; j < tableEditor.TableProperties.ColCount; j++)
                {
                    // Matrix cells all use the first editor element. A cell's offset is the row
                    // times the line size plus the column times the element size, starting at the
                    // table's own offset.
                    int offset = byteOffset + ((int)i * tableEditor.LineSizeInTable) + ((int)j * internalEditor.DataSize);
                    AddToCollections(new EditorListItem(internalEditor, offset, tableEditor));
                }
            }
        }

        private void AddTableEditors(OfficeMetaEditorDescription tableEditor)
        {
            for (uint i = 0; i < tableEditor.TableProperties.RowCount; i++)
            {
                for (uint j = 0; j < tableEditor.TableProperties.ColCount; j++)
                {
                    var editor = tableEditor.TableProperties.EditorElements[(int)j];
                    // A table row's offset is the row times the line size plus the column editor's
                    // offset, which does not include the table's own offset.
                    int offset = ((int)i * tableEditor.LineSizeInTable) + editor.Memory.ByteOffset;
                    AddToCollections(new EditorListItem(editor, offset, tableEditor));
                }
            }
        }

        private void AddInstanceTableEditors(OfficeMetaEditorDescription editor)
        {
            List<EditorListItem> items = new List<EditorListItem>();
            for (uint j = 0; j < editor.TableProperties.ColCount; j++)
            {
                var colEditor = editor.GetEditorInTable((int)j);
                items.Add(new EditorListItem(colEditor, colEditor.Memory.ByteOffset, editor));
            }

            // This is an instancetable
            // if the first item is the 'C_Tabelle_Nr' !
            if (items[0].Editor.Nr == 0 && items[0].Offset != 0)
            {
                int foundPos = -1;
                for (int i = 1; i < items.Count; i++)
                {
                    if (items[i].Offset > items[0].Offset)
                    {
                        foundPos = i;
                        break;
                    }
                }

                EditorListItem t = items[0];
                items.RemoveAt(0);
                if (foundPos == -1)
                {
                    items.Add(t);
                }
                else
                {
                    // Puts the item just before the first column with a larger offset. The index
                    // drops by one because RemoveAt has shifted the list.
                    items.Insert(foundPos - 1, t);
                }
            }

            foreach (var item in items)
            {
                AddToCollections(item);
            }
        }

        private void AddPackTableEditors(OfficeMetaEditorDescription tableEditor)
        {
            // Pack tables are stored column by column, and each column holds RowCount values of
            // its element size laid out in a row.
            for (uint i = 0; i < tableEditor.TableProperties.ColCount; i++)
            {
                for (uint j = 0; j < tableEditor.TableProperties.RowCount; j++)
                {
                    var editor = tableEditor.TableProperties.EditorElements[(int)i];
                    int offset = (int)j * editor.DataSize + editor.Memory.ByteOffset;
                    AddToCollections(new EditorListItem(editor, offset, tableEditor));
                }
            }
        }

        /// <summary>
        /// Move to the next editor instance.
        /// </summary>
        /// <returns>True if next item exists.</returns>
        public bool NextItem()
        {
            currentItem++;
            if (currentItem < this.itemsList.Count)
            {
                return true;
            }
            else if (CurrentWindowInstance < MetaWindow.MaxWindowInstances)
            {
                curWinIndex++;
                currentItem = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Move to the previous editor instance.
        /// </summary>
        /// <returns>True if previous editor available.</returns>
        public bool PreviousItem()
        {
            currentItem--;
            if (currentItem >= 0)
            {
                return true;
            }
            else if (curWinIndex > 0)
            {
                curWinIndex--;
                currentItem = this.itemsList.Count - 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Goto first editor.
        /// </summary>
        public void Reset()
        {
            // Leaves the walk before the first item. NextItem must be called before reading the
            // current item.
            curWinIndex = 0;
            currentItem = -1;
        }

        private void AddToCollections(EditorListItem item)
        {
            this.itemsList.Add(item);
            if (!this.itemsDictionary.ContainsKey(item.Offset))
            {
                this.itemsDictionary.Add(item.Offset, new List<EditorListItem>());
            }

            this.itemsDictionary[item.Offset].Add(item);
        }

        #endregion

        #region EditorListItems class
        /// <summary>
        /// Helper class for storing editors information
        /// </summary>
        private class EditorListItem
        {
            /// <summary>
            /// Gets/sets the Editor
            /// </summary>
            public OfficeMetaEditorDescription Editor { get; set; }

            /// <summary>
            /// Sets/gets the current offsets
            /// </summary>
            public int Offset { get; set; }

            /// <summary>
            /// Gets/sets the Table editor this instance row belongs to
            /// </summary>
            public OfficeMetaEditorDescription TableEditor { get; set; }

            internal EditorListItem(OfficeMetaEditorDescription editor)
            {
                Editor = editor;
                Offset = editor.Memory.ByteOffset;
                TableEditor = null;
            }

            /// <summary>
            /// Initializes the class
            /// </summary>
            /// <param name="editor">The editor</param>
            /// <param name="byteOffset">The offset</param>
            public EditorListItem(OfficeMetaEditorDescription editor, int byteOffset)
            {
                Editor = editor;
                Offset = byteOffset;
                TableEditor = null;
            }

            /// <summary>
            /// Initializes the class
            /// </summary>
            /// <param name="columnEditor">The column editor</param>
            /// <param name="byteOffset">The offset</param>
            /// <param name="tableEditor">The Table editor</param>
            public EditorListItem(OfficeMetaEditorDescription columnEditor, int byteOffset, OfficeMetaEditorDescription tableEditor)
            {
                Editor = columnEditor;
                Offset = byteOffset;
                TableEditor = tableEditor;
            }
        }
        #endregion
    }
}
