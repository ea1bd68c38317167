/*
 * Keeps editable copies of a generic component's meta windows, meta variables and meta tree
 * entries, lets callers change them, and writes them back. Initialize always deep-copies the
 * component's windows first. Then, depending on the editor type, it either adds one window for a
 * single tree object or deep-copies the whole tree and variable list. The three edited lists link
 * to each other by number: a window's VarNr names a variable, and a tree entry holds both a
 * WindowNr and a VarNr. Save and CheckData push the edits back through SaveTree, and Save also
 * rewrites object data and, for the TDA parameter type, the component's objects. A per-editor row
 * cache is filled while editing, used when converting data strings, and cleared on Save.
 */
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Edits change only the three edited lists. The component's meta window, variable and tree
    /// lists are replaced only by SaveTree, which Save and CheckData call.
    /// </summary>
    public class MetaModelLogic
    {
        /// <summary>
        /// Source of the lists copied in Initialize and target of every save step; its meta lists
        /// keep their pre-edit content until SaveTree runs.
        /// </summary>
        private readonly OfficeGenericComponent _component;
        /// <summary>
        /// Read once from AwpType in the constructor; it selects the Initialize branch and turns on
        /// the TDA-only steps in IsEmpty, Save and PerformCheck.
        /// </summary>
        private readonly StvType _editorType;

        /// <summary>
        /// Working copies. Because windows, variables and tree entries point at each other by
        /// number, any operation that renumbers one list (Delete, Move, the copy methods) also has
        /// to adjust the other two.
        /// </summary>
        private readonly List<OfficeMetaWindow> _editedWindows;
        private readonly List<OfficeMetaVariable> _editedVars;
        private readonly List<OfficeMetaTreeEntry> _editedTree;
        
        /// <summary>
        /// One row-change entry per editor ConfigID. Entries are created lazily by
        /// FindEditorsCache, passed to the data-string conversion, and emptied after Save.
        /// </summary>
        private readonly EditorRowsCache _rowsCache;

        /// <summary>
        /// True only while CheckData runs; it makes SaveWindow skip CorrectConstantGroups.
        /// </summary>
        private bool _isInCheckTransaction;

        public OfficeGenericComponent Component
        {
            get { return _component; }
        }

        public StvType EditorType
        {
            get { return _editorType; }
        }
        
        public bool IsOml
        {
            get { return Component.IsOmlComponentType; }
        }

        public bool IsTlOrPas
        {
            get { return AwpStvTypeIdentification.IsAwpTlOrPas(EditorType); }
        }

        public bool IsTlOrPasOrOml
        {
            get { return IsTlOrPas || IsOml; }
        }

        public List<OfficeMetaWindow> EditedWindows
        {
            get { return _editedWindows; }
        }

        public List<OfficeMetaVariable> EditedVars
        {
            get { return _editedVars; }
        }

        public List<OfficeMetaTreeEntry> EditedTree
        {
            get { return _editedTree; }
        }

        /// <summary>
        /// For the TDA parameter type, the model is empty only when there are no windows. For other
        /// types it is empty when there is exactly one window that has either no pages or only the
        /// Kopfdaten page.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (EditorType == StvType.M_TDA_PARAMETER_900)
                {
                    return _editedWindows.Count == 0;
                }

                // && binds tighter than ||, so both alternatives need exactly one window. With
                // zero windows, or with two windows, a non-TDA model is not empty.
                return _editedWindows.Count == 1 && _editedWindows[0].PageList.Count == 0 ||
                       _editedWindows.Count == 1 && _editedWindows[0].PageList.Count == 1 &&
                       _editedWindows[0].PageList[0].IsKopfDatenPage;
            }
        }

        public bool HasEditedWindows
        {
            get { return _editedWindows.Count > 0; }
        }

        #region init

        /// <summary>
        /// Only captures the component and its type; the lists stay empty until Initialize fills
        /// them.
        /// </summary>
        public MetaModelLogic(OfficeGenericComponent genericComponent)
        {
            _component = genericComponent;
            _editorType = genericComponent.AwpType;

            _editedWindows = new List<OfficeMetaWindow>();
            _editedVars = new List<OfficeMetaVariable>();
            _editedTree = new List<OfficeMetaTreeEntry>();
            
            _rowsCache = new EditorRowsCache();
        }

        /// <summary>
        /// Window copying runs first for every type, so CreateLocalWindowCopy's HasEditedWindows
        /// check reflects the component's own windows. objectNr and userName are used only by the
        /// local-window branch.
        /// </summary>
        public MetaModelInitResult Initialize(int objectNr, string userName)
        {
            var initResult = new MetaModelInitResult();
            CopyAllWindowsToEdit();

            // Types not listed here get the window copies only, and the result keeps its default
            // values.
            switch (EditorType)
            {
                case StvType.TL_PARAMETER_2:
                case StvType.TL_PARAMETER_3:
                case StvType.OML_ANWENDERPARAMETER_32:
                case StvType.OML_ANWENDERPARAMETER_33:
                case StvType.M_ANWENDERPARAMETER_990:
                    CreateLocalWindowCopy(objectNr, initResult, userName);
                    break;
                case StvType.M_TDA_PARAMETER_900:
                    EditWholeComponentTree(initResult);
                    break;
            }

            return initResult;
        }

        /// <summary>
        /// Deep copies keep the component's windows untouched until save. Every copy then gets a
        /// default screen position for any editor that lacks one.
        /// </summary>
        private void CopyAllWindowsToEdit()
        {
            foreach (OfficeMetaWindow win in _component.MetaWindowList)
            {
                AddEditedWindow((OfficeMetaWindow)win.deepCopy());
            }

            _editedWindows.ForEach(InitEditorPositions);
        }

        /// <summary>
        /// Windows were already copied by CopyAllWindowsToEdit. The linking loop must come after
        /// the variable copy, because it looks up each window's variable in _editedVars by VarNr.
        /// </summary>
        private void EditWholeComponentTree(MetaModelInitResult result)
        {
            foreach (var entry in _component.MetaTreeList)
            {
                AddEditedTreeEntry((OfficeMetaTreeEntry)entry.deepCopy());
            }

            foreach (OfficeMetaVariable variable in _component.MetaVarList)
            {
                AddEditedVariable((OfficeMetaVariable)variable.deepCopy());
            }

            foreach (var editedWindow in _editedWindows)
            {   
                var metaVariable = _editedVars.FindByNr(editedWindow.VarNr);
                editedWindow.MAddressPropInit(metaVariable);
            }

            // Only the tree reload is requested; LoadTreeWindow is left unset for this type.
            result.LoadTree = true;
        }

        /// <summary>
        /// When the component has no windows, it finds objectNr's tree node in the component
        /// metadata and creates a new window using that node's WindowNr. If the metadata or the
        /// node is missing, nothing is added and the result is left as it was. When a window
        /// exists, the first one gets a Kopfdaten page if needed and is reported as the tree
        /// window.
        /// </summary>
        private void CreateLocalWindowCopy(int objectNr, MetaModelInitResult result, string user)
        {
            if (!HasEditedWindows)
            {
                OfficeMetaComponentVersion metaData = _component.GetMetaData(null);
                if (metaData != null)
                {
                    OfficeMetaTreeEntry treeEntry = metaData.GetTreeNode(objectNr);
                    if (treeEntry != null)
                    {
                        // WindowNr is stored unsigned (CopyTreeEntry fills it with
                        // Convert.ToUInt32), so Convert.ToInt32 throws OverflowException for
                        // values above int.MaxValue.
                        int windowNr = Convert.ToInt32(treeEntry.WindowNr);
                        var window = OfficeMetaWindow.CreateWindow(Component.pRef, objectNr, windowNr);

                        AddEditedWindow(window);
                    }
                }
            }

            if (HasEditedWindows)
            {
                var firstEditedWindow = GetFirstEditedWindowIfExist();

                if (firstEditedWindow != null)
                {
                    firstEditedWindow.CreateKopfdatenPageIfNotExists(_component, user);
                }

                result.LoadTree = true;
                result.LoadTreeWindow = firstEditedWindow;
            }
        }

        /// <summary>
        /// Only editors whose Pos is null get a new position. That position is initialized, set to
        /// the default, and given a copy of the window's pRef rather than the same reference;
        /// existing positions are kept.
        /// </summary>
        private static void InitEditorPositions(OfficeMetaWindow window)
        {
            foreach (var editor in window.GetAllEditors())
            {
                if (editor.Pos == null)
                {
                    OfficeMetaWindowScreenPos pos = new OfficeMetaWindowScreenPos();
                    pos.initialize();
                    pos.pRef = window.pRef.Copy();

                    pos.SetDefaultPosition();
                    editor.Pos = pos;
                }
            }
        }

        #endregion

        #region window modification

        /// <summary>
        /// Appends as given: no renumbering and no matching variable or tree entry are created.
        /// </summary>
        public void AddEditedWindow(OfficeMetaWindow window)
        {
            _editedWindows.Add(window);
        }

        private void AddEditedTreeEntry(OfficeMetaTreeEntry treeEntry)
        {
            _editedTree.Add(treeEntry);
        }

        private void AddEditedVariable(OfficeMetaVariable variable)
        {
            _editedVars.Add(variable);
        }

        /// <summary>
        /// A null window is ignored. Besides the window, it renames only the first tree entry whose
        /// WindowNr matches and the variable that entry's VarNr names. If no entry matches, only
        /// the window is renamed.
        /// </summary>
        public void RenameMetaObjectWindowNode(OfficeMetaWindow win, string newName)
        {
            if (win != null)
            {
                win.Name = newName;

                foreach (var entry in _editedTree)
                {
                    if (entry.WindowNr == win.Nr)
                    {
                        entry.Name = newName;
                        var variable = _editedVars.FindByNr(Convert.ToInt32(entry.VarNr));

                        if (variable != null)
                        {
                            variable.Name = newName;
                        }

                        break;
                    }
                }
            }
        }

        public OfficeMetaWindow GetFirstEditedWindowIfExist()
        {
            if (_editedWindows.Count > 0)
            {
                return _editedWindows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The variable takes the next variable number. The window reuses that number as both of
        /// its numbers, and the tree entry gets the next tree number. For example, if NextNr yields
        /// 4, the variable and window are named "Obj 4", and the window is created with 4 and 4.
        /// </summary>
        public OfficeMetaWindow CreateNewWindow()
        {
            var metaVariable =
                OfficeMetaVariable.CreateObjectDefinition(_component, _editedVars.NextNr());
            metaVariable.Name = "Obj " + metaVariable.Nr;
            _editedVars.Add(metaVariable);

            var metaWindow = OfficeMetaWindow.CreateWindow(metaVariable.pRef, metaVariable.Nr, metaVariable.Nr);
            _editedWindows.Add(metaWindow);
            metaWindow.Name = metaVariable.Name;

            var metaTreeEntry = OfficeMetaTreeEntry.CreateTreeNode(metaWindow, _editedTree.NextNr());
            _editedTree.Add(metaTreeEntry);

            return metaWindow;
        }

        /// <summary>
        /// Removes the variable found by the window's VarNr, the tree entry whose VarNr equals the
        /// window's VarId, and then the window itself, each with DeleteAndRenumber. The loop has no
        /// break, so when several tree entries match, the last one is removed.
        /// </summary>
        public void Delete(OfficeMetaWindow window)
        {
            var variable = _editedVars.FindByNr(window.VarNr);
            if (variable != null)
            {
                var varIndex = _editedVars.IndexOf(variable);
                _editedVars.DeleteAndRenumber(varIndex);
            }

            OfficeMetaTreeEntry entryToDelete = null;
            foreach (var treeEntry in _editedTree)
            {
                if (window.VarId == treeEntry.VarNr)
                {
                    entryToDelete = treeEntry;
                }
            }

            if (entryToDelete != null)
            {
                var index = _editedTree.IndexOf(entryToDelete);
                _editedTree.DeleteAndRenumber(index);
            }

            var windowIndex = _editedWindows.IndexOf(window);
            _editedWindows.DeleteAndRenumber(windowIndex);
        }

        /// <summary>
        /// Swaps a window with its neighbour and moves its tree entry and variable the same way. If
        /// no tree entry has the window's number, nothing changes. For moveUp, the lists' MoveDown
        /// is called, and MoveUp otherwise.
        /// </summary>
        public void Move(bool moveUp, OfficeMetaWindow window)
        {
            OfficeMetaTreeEntry editedEntry = null;
            foreach (OfficeMetaTreeEntry entry in _editedTree)
            {
                if (entry.WindowNr == window.Nr)
                {
                    editedEntry = entry;
                    break;
                }
            }

            if (editedEntry != null)
            {
                OfficeMetaWindow innerWin = null;
                OfficeMetaTreeEntry innerEntry = null;

                // Neighbours are found by number ±1 before any list is reordered, so they are the
                // items the moved ones will trade places with. For example, moving window 3 up
                // targets window 2 and the tree entry one below editedEntry.Nr.
                if (moveUp)
                {
                    innerWin = _editedWindows.FindByNr(window.Nr - 1);
                    innerEntry = _editedTree.FindByNr(editedEntry.Nr - 1);
                }
                else
                {
                    innerWin = _editedWindows.FindByNr(window.Nr + 1);
                    innerEntry = _editedTree.FindByNr(editedEntry.Nr + 1);
                }

                if (moveUp)
                {
                    _editedTree.MoveDown(editedEntry, true);
                }
                else
                {
                    _editedTree.MoveUp(editedEntry, true);
                }

                OfficeMetaVariable updated = _editedVars.FindByNr(Convert.ToInt32(editedEntry.VarNr));

                // updateVariable
                if (updated != null)
                {
                    if (moveUp)
                    {
                        _editedVars.MoveDown(updated, true);
                    }
                    else
                    {
                        _editedVars.MoveUp(updated, true);
                    }

                    // Reads the variable's Nr after it has moved in its list, so the tree entry
                    // follows the variable's current number.
                    editedEntry.VarNr = Convert.ToUInt32(updated.Nr);
                }

                // updateInnerWindow
                innerWin.VarId = window.VarId;

                // updateInnerTreeEntry
                innerEntry.WindowNr = editedEntry.WindowNr;
                // editedEntry.WindowNr is still the moving window's old number here, because it is
                // overwritten only after the window list is reordered. The neighbour entry
                // therefore receives that old number, both as its WindowNr (previous line) and as
                // its VarNr.
                innerEntry.VarNr = editedEntry.WindowNr;

                // updateWindow
                if (moveUp)
                {
                    // editedEntry.WindowNr and window.VarNr below are read after this move, so
                    // they take the window's and variable's post-move numbers.
                    _editedWindows.MoveDown(window, true);
                }
                else
                {
                    _editedWindows.MoveUp(window, true);
                }

                // updateOldTreeEntry
                editedEntry.WindowNr = Convert.ToUInt32(window.Nr);

                // updateVarNr
                if (updated != null)
                {
                    window.VarNr = updated.Nr;
                }
            }
        }

        /// <summary>
        /// Ensures position definitions and auto layout exist on every edited window, in that
        /// order.
        /// </summary>
        public void InitializeLayoutProperties()
        {
            foreach (var win in EditedWindows)
            {
                win.EnsurePosDefinitions();
                win.EnsureAutoLayout();
            }
        }

        #endregion
        
        #region EditorRowCache

        public void ClearRowCache()
        {
            _rowsCache.Clear();
        }

        /// <summary>
        /// Creates a cache entry the first time an editor's ConfigID is seen, sized from its
        /// TableRowsCount. Later calls for the same ConfigID return that same entry until the cache
        /// is cleared.
        /// </summary>
        public RowChangesDict FindEditorsCache(OfficeMetaEditorDescription editor)
        {
            if (_rowsCache[editor.ConfigID] == null)
            {
                _rowsCache.AddEditor(editor.ConfigID, Convert.ToInt32(editor.TableRowsCount));
            }

            return _rowsCache[editor.ConfigID];
        }

        #endregion

        #region save
        /// <summary>
        /// For each edited window, it resets byte offsets, then recomputes tab orders and the
        /// instance size. It then pushes the window into the variable whose number equals the
        /// window's VarNr; windows with no such variable skip that last step.
        /// </summary>
        public void Flush()
        {
            foreach (var editedWin in _editedWindows)
            {
                editedWin.ResetByteOffsets();
                editedWin.ComputeTabOrders();
                editedWin.UpdateVarInstSize(_component);

                var updatedVariable = _editedVars.FindByNr(editedWin.VarNr);
                if (updatedVariable != null)
                {
                    updatedVariable.UpdateVariable(_component, editedWin);
                }
            }
        }

        /// <summary>
        /// Iterates the component's own windows, which still hold the pre-edit layout, and pairs
        /// each with the object whose Nr equals the window's VarNr. Windows without such an object
        /// are skipped.
        /// </summary>
        private List<GerModifiedObjectReference> UpdateDataStrings(string user)
        {
            var updatedRefs = new List<GerModifiedObjectReference>();

            foreach (OfficeMetaWindow window in _component.MetaWindowList)
            {
                OfficeGenericObject modifiedObject = _component.ObjectList.findByNr(window.VarNr);
                if (modifiedObject != null)
                {
                    UpdateDataStringsContent(modifiedObject, window, updatedRefs, user);
                }
            }

            return updatedRefs;
        }

        /// <summary>
        /// The edited window is matched by ConfigID, because Nr may have changed through moves or
        /// deletes; an old window with no edited counterpart is ignored. A modified reference is
        /// added for every matched object, even when it has no instances.
        /// </summary>
        private void UpdateDataStringsContent(OfficeGenericObject gObj, OfficeMetaWindow oldWin,
            List<GerModifiedObjectReference> chList, string user)
        {
            var instList = gObj.InstanceList;

            var newWin = _editedWindows.FindById(oldWin.ConfigID);
            if (newWin != null)
            {
                // A true result means every instance was reset to default data, so the old-to-new
                // data conversion below is skipped.
                if (!FixInstancesByWrongKopfDatenPosition(gObj, newWin, user))
                {
                    newWin.CorrectDefinition(_component);

                    if (instList.Count > 0)
                    {
                        // Converts each instance's data from the old window layout to the new one,
                        // using the row cache that FindEditorsCache filled during editing.
                        gObj.UpdateDataStrings(oldWin, newWin, user, _rowsCache);
                    }
                }

                chList.Add(new GerModifiedObjectReference(gObj.CreateGerBasicReference(),
                            ModifyActionType.updateObj_1));
            }

        }

        /// <summary>
        /// Runs only when the Kopfdaten page is not first. It moves the page, corrects the
        /// definition and flushes, then replaces each instance's data and name with defaults,
        /// copies the name into the data through the instance-name editor, and stamps the user and
        /// the current time. The old instance data is replaced, not converted.
        /// </summary>
        private bool FixInstancesByWrongKopfDatenPosition(OfficeGenericObject gObj, OfficeMetaWindow newWin, string user)
        {
            if (newWin.KopfDatenPageIsNotFirst)
            {
                newWin.CorrectKopfDatenPosition(user);
                newWin.CorrectDefinition(_component);

                // Recomputes offsets, tab orders and sizes for all edited windows after the page
                // move, before default data is built from newWin.
                Flush();

                var nameEditor = newWin
                    .GetAllEditors()
                    .FirstOrDefault(editor => editor.IsInstanceNameEditor);

                foreach (var instance in gObj.InstanceList)
                {
                    instance.Data = newWin.GetDefaultDataString(instance.GetSystemTaktMs());
                    instance.Name = instance.getDefaultName(instance.Nr);

                    instance.SynchronizeNameIntoData(nameEditor);

                    instance.LastUserWhoChanged = user;
                    instance.ChangeDate = DateTime.Now;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// SaveTree has to run last, because the earlier steps compare edited items against the
        /// component's meta lists, which still hold the pre-edit state until SaveTree replaces
        /// them. Removals come before UpdateTdaObjects so that it never sees objects whose
        /// variables were deleted. A reference for the component itself is always added at the end.
        /// </summary>
        public List<GerModifiedObjectReference> Save(string user)
        {
            var modifiedObjectReferences = new List<GerModifiedObjectReference>();

            modifiedObjectReferences.AddRange(RemoveObjectsForTdaRemovedVariables());
            modifiedObjectReferences.AddRange(UpdateDataStrings(user));
            if (_editorType == StvType.M_TDA_PARAMETER_900)
            {
                UpdateTdaObjects();
                modifiedObjectReferences.AddRange(AddNewTdaObjects(user));
            }
            
            SaveTree(user);

            _rowsCache.Clear();
            
            modifiedObjectReferences.Add(new GerModifiedObjectReference(_component.CreateGerBasicReference(),
                    ModifyActionType.updateObj_1));
            return modifiedObjectReferences;
        }

        /// <summary>
        /// A variable counts as new when its ConfigID is missing from the component's current
        /// MetaVarList. Each new one gets a new object, which is appended and reported as a
        /// new-object reference.
        /// </summary>
        private List<GerModifiedObjectReference> AddNewTdaObjects(string user)
        {
            var modifiedObjectReferences = new List<GerModifiedObjectReference>();

            foreach (var variable in _editedVars)
            {
                if (_component.MetaVarList.find(variable.ConfigID) == null)
                {
                    var newObject = OfficeGenericObject.CreateObject(_component, variable);

                    newObject.LastUserWhoChanged = user;
                    _component.ObjectList.Add(newObject);

                    modifiedObjectReferences.Add(new GerModifiedObjectReference(newObject.CreateGerBasicReference(),
                            ModifyActionType.newObj_0));
                }
            }

            return modifiedObjectReferences;
        }

        /// <summary>
        /// For each object, finds its old variable by number, then the edited variable with the
        /// same ConfigID, and copies that variable's number and names onto it. For example, an
        /// object numbered 3 whose variable moved to Nr 2 gets Nr and GuiNr 2. Objects appended
        /// later by AddNewTdaObjects are not in the list yet.
        /// </summary>
        private void UpdateTdaObjects()
        {
            foreach (var genericObject in Component.ObjectList)
            {
                var metaVariable = _component.MetaVarList.findByNr(genericObject.Nr);
                var updateMetaVariable = _editedVars.FindById(metaVariable.ConfigID);

                genericObject.Nr = updateMetaVariable.Nr;
                genericObject.GuiNr = genericObject.Nr;
                genericObject.Name = updateMetaVariable.Name;
                genericObject.ShortName = updateMetaVariable.ShortName;

                if (genericObject.InstanceList.Count > 0)
                {
                    genericObject.InstanceList[0].Name = genericObject.Name;
                    genericObject.InstanceList[0].ShortName = genericObject.ShortName;
                }
            }
        }

        /// <summary>
        /// Only for the TDA type: an original variable whose ConfigID no longer appears among the
        /// edited variables causes the object with the same Nr to be removed. The reference is
        /// created before the removal.
        /// </summary>
        private List<GerModifiedObjectReference> RemoveObjectsForTdaRemovedVariables()
        {
            var modifiedObjectReferences = new List<GerModifiedObjectReference>();

            if (_editorType == StvType.M_TDA_PARAMETER_900)
            {
                foreach (var metaVariable in _component.MetaVarList)
                {
                    if (_editedVars.FindById(metaVariable.ConfigID) == null)
                    {
                        var modifiedObject = Component.ObjectList.findByNr(metaVariable.Nr);

                        if (modifiedObject != null)
                        {
                            var deletedRef = modifiedObject.CreateGerBasicReference();
                            Component.ObjectList.Remove(modifiedObject);

                            modifiedObjectReferences.Add(new GerModifiedObjectReference(deletedRef,
                                    ModifyActionType.deleteObj_2));
                        }
                    }
                }
            }

            return modifiedObjectReferences;
        }

        /// <summary>
        /// Writes nothing unless the component's hard reference is a KnotenStg.
        /// </summary>
        private void SaveTree(string user)
        {
            if (_component.pRef.HardReference is KnotenStg)
            {
                SaveMetaWindowList(user);
                SaveMetaVariableList(user);
                SaveMetaTreeList(user);
            }
        }

        /// <summary>
        /// Each edited window is prepared in place, then a deep copy is handed to the component, so
        /// later edits do not reach the stored list.
        /// </summary>
        private void SaveMetaWindowList(string user)
        {
            List<OfficeMetaWindow> list = new List<OfficeMetaWindow>();

            foreach (OfficeMetaWindow wind in _editedWindows)
            {
                SaveWindow(wind);
                list.Add(wind.deepCopy() as OfficeMetaWindow);
            }

            _component.MetaWindowList.UpdateItems(list, this, user);
        }

        /// <summary>
        /// MaxWindowInstances is always set to 1. Constant groups are corrected only outside a
        /// check run.
        /// </summary>
        private void SaveWindow(OfficeMetaWindow window)
        {
            window.SynchronizePageAndEditorFieldNames();

            if (!_isInCheckTransaction)
            {
                window.CorrectConstantGroups();
            }
            
            window.MaxWindowInstances = 1;
            window.MAddressPropRelease();
        }

        /// <summary>
        /// Every variable is stamped with the user and the current time and given fixed values;
        /// ONummer mirrors Nr. Deep copies are stored.
        /// </summary>
        private void SaveMetaVariableList(string user)
        {
            List<OfficeMetaVariable> list = new List<OfficeMetaVariable>();

            foreach (OfficeMetaVariable variable in _editedVars)
            {
                variable.LastUserWhoChanged = user;
                variable.ChangeDate = System.DateTime.Now;
                variable.DatenTypId = 1;
                variable.OGruppe = 900;
                variable.Versorgen = true;
                variable.SetVDFlagsAsInt(112);
                variable.AnzAttribute = 1;
                variable.ONummer = Convert.ToUInt32(variable.Nr);

                list.Add(variable.deepCopy() as OfficeMetaVariable);
            }

            _component.MetaVarList.UpdateItems(list, this, user);
        }

        /// <summary>
        /// Every entry is stamped with the user and the current time, gets TlParameter false and
        /// WindowInstance 1, and is stored as a deep copy.
        /// </summary>
        private void SaveMetaTreeList(string user)
        {
            List<OfficeMetaTreeEntry> list = new List<OfficeMetaTreeEntry>();

            foreach (OfficeMetaTreeEntry treeEntry in _editedTree)
            {
                treeEntry.LastUserWhoChanged = user;
                treeEntry.ChangeDate = System.DateTime.Now;
                treeEntry.TlParameter = false;
                treeEntry.WindowInstance = 1;

                list.Add(treeEntry.deepCopy() as OfficeMetaTreeEntry);
            }

            _component.MetaTreeList.UpdateItems(list, this, user);
        }

        /// <summary>
        /// The checks run against the component's lists, so the edits are flushed and written there
        /// first. The flag makes SaveWindow skip constant-group correction during this run.
        /// </summary>
        public void CheckData(CheckList checkList, string user)
        {
            _isInCheckTransaction = true;
            Flush();

            SaveTree(user);

            PerformCheck(checkList);

            _isInCheckTransaction = false;
        }

        /// <summary>
        /// Checks the component's windows, which are now the saved copies; the component as a whole
        /// is checked only for the TDA type.
        /// </summary>
        private void PerformCheck(CheckList checkList)
        {
            foreach (OfficeMetaWindow win in _component.MetaWindowList)
            {
                win.check(CheckUseCase.CHECK_BEFORE_SYNCHRONIZE, checkList, false);
            }

            if (_editorType == StvType.M_TDA_PARAMETER_900)
            {
                _component.check(CheckUseCase.CHECK_BEFORE_SYNCHRONIZE, checkList, false);
            }
        }

        #endregion

        #region tree management

        public OfficeMetaVariable GetMetaVariable(int objNr)
        {
            return _editedVars.FindByNr(objNr);
        }

        public OfficeMetaTreeEntry GetMetaTreeEntry(int objNr)
        {
            return _editedTree.FindByNr(objNr);
        }
        
        /// <summary>
        /// Needs at least one edited window; with an empty list, EditedWindows[0] throws
        /// ArgumentOutOfRangeException. The Kopfdaten page is kept only when the component metadata
        /// is family C900.
        /// </summary>
        public void TrimFirstWindow()
        {
            EditedWindows[0].UpdateEditorsToFitComponent(Component);

            if (!Component.GetMetaData(null).IsFamilyC900)
            {
                EditedWindows[0].RemoveKopfDatenPage();
            }

            EditedWindows[0].Trim(_component);
        }

        /// <summary>
        /// Returns null unless all three inputs are given. The variable is copied first so the
        /// window can take its number, and the tree entry is created last so it can link both.
        /// </summary>
        public OfficeMetaWindow AddWindowCopy(OfficeMetaTreeEntry metaTreeEntry, OfficeMetaWindow metaWindow,
            OfficeMetaVariable metaVariable,
            string user)
        {
            if (metaWindow != null && metaVariable != null && metaTreeEntry != null)
            {
                OfficeMetaVariable newVar = CopyVariable(metaVariable, user);
                OfficeMetaWindow newWindow = CopyWindow(metaWindow, newVar, user);
                CopyTreeEntry(metaTreeEntry, newWindow, newVar, user);
                return newWindow;
            }

            return null;
        }

        /// <summary>
        /// The copied entry gets the next tree number and points at the new variable and window by
        /// their numbers.
        /// </summary>
        private void CopyTreeEntry(OfficeMetaTreeEntry metaTreeEntry, OfficeMetaWindow newWindow,
            OfficeMetaVariable newVar, string user)
        {
            var entry = CreateMetaDataDeepCopy(metaTreeEntry, user);
            entry.Nr = _editedTree.NextNr<OfficeMetaTreeEntry>();
            entry.GuiNr = entry.Nr;
            entry.VarNr = Convert.ToUInt32(newVar.Nr);
            entry.WindowNr = Convert.ToUInt32(newWindow.Nr);
            _editedTree.Add(entry);
        }

        /// <summary>
        /// The copy gets the next variable number, with GuiNr equal to Nr.
        /// </summary>
        private OfficeMetaVariable CopyVariable(OfficeMetaVariable metaVariable, string user)
        {
            var variable = CreateMetaDataDeepCopy(metaVariable, user);
            variable.Nr = _editedVars.NextNr<OfficeMetaVariable>();
            variable.GuiNr = variable.Nr;
            _editedVars.Add(variable);

            return variable;
        }

        /// <summary>
        /// Editors are corrected and the Kopfdaten page is removed before the copy is numbered and
        /// linked to the new variable.
        /// </summary>
        private OfficeMetaWindow CopyWindow(OfficeMetaWindow metaWindow, OfficeMetaVariable newVar, string user)
        {
            var window = CreateMetaDataDeepCopy(metaWindow, user);
            window.CorrectEditorsAndRemoveKopfDatenPage(Component);

            window.Nr = _editedWindows.NextNr<OfficeMetaWindow>();
            window.GuiNr = window.Nr;
            window.VarNr = newVar.Nr;

            _editedWindows.Add(window);
            return window;
        }

        /// <summary>
        /// Lets the caller decide whether destinationWindow can take the given extra data length.
        /// </summary>
        public delegate bool DoesWindowHaveSpace(OfficeMetaWindow destinationWindow, int dataLengthToAdd);

        /// <summary>
        /// Works on a deep copy of the source window and leaves out Kopfdaten pages. If the
        /// delegate rejects the total size of the remaining pages, no page is added, so the pages
        /// are added all or none.
        /// </summary>
        public void AddWindowPages(OfficeMetaWindow destWindow, OfficeMetaWindow window, string user,
            DoesWindowHaveSpace doesWindowHaveSpace)
        {
            var sourceWindow = CreateMetaDataDeepCopy(window, user);

            var sourcePages = sourceWindow.PageList.Where(page => !page.IsKopfDatenPage).ToList();
            int pagesDataLength = OfficeMetaWindow.GetDataSize(sourcePages);

            if (!doesWindowHaveSpace(destWindow, pagesDataLength))
            {
                return;
            }

            foreach (var sourcePage in sourcePages)
            {
                AddPageCopy(sourcePage, sourceWindow, destWindow, user);
            }
        }

        /// <summary>
        /// The page's constant group is copied along with it. For example, if the destination's
        /// nextNr gives 4 for groups, the copied group becomes 4 and the new page is pointed at it.
        /// The group is added before the page, which receives its own next page number.
        /// </summary>
        public OfficeMetaWindowPage AddPageCopy(OfficeMetaWindowPage page, OfficeMetaWindow sourceWindow,
           OfficeMetaWindow destWindow, string user)
        {
            var destPage = CreateMetaDataDeepCopy(page, user);
            destPage.Nr = destWindow.PageList.nextNr();
            destPage.GuiNr = destPage.Nr;

            var constantGroupNr = page.GetAWPConstantGroupNr();
            var sourcePageConstants = sourceWindow.ConstantGroupList.findByNr(constantGroupNr);
            var destPageConstants = CreateMetaDataDeepCopy(sourcePageConstants, user);
            destPageConstants.Nr = destWindow.ConstantGroupList.nextNr();
            destPageConstants.GuiNr = destPageConstants.Nr;

            destWindow.ConstantGroupList.Add(destPageConstants);

            destPage.SetAWPConstantGroupNr(destPageConstants.Nr);

            destWindow.PageList.Add(destPage);

            return destPage;
        }

        /// <summary>
        /// Makes destPage a table page that uses the source page's constant members, then adds a
        /// numbered copy of the table editor linked to that group.
        /// </summary>
        public OfficeMetaEditorDescription AddTableToDestinationPage(OfficeMetaWindow sourceWindow,
            OfficeMetaWindowPage sourcePage, OfficeMetaEditorDescription sourceTable,
            OfficeMetaWindow destWindow, OfficeMetaWindowPage destPage,
            string user)
        {
            var destConstants = CopyPageRowsIntoDestinationPage(destWindow, destPage, sourceWindow, sourcePage, user);
            return AddTableToDestinationPage(sourceTable, destPage, destConstants, user);
        }

        /// <summary>
        /// The destination keeps its own constant group and number; only the group's MemberList is
        /// replaced with the members of a deep copy of the source group.
        /// </summary>
        private OfficeMetaContstantGroup CopyPageRowsIntoDestinationPage(OfficeMetaWindow destWindow,
            OfficeMetaWindowPage destPage, OfficeMetaWindow sourceWindow, OfficeMetaWindowPage sourcePage, string user)
        {
            destPage.PageType = OfficeMetaWindowPageType.PtTable_2;

            var sourcePageConstants = sourceWindow.GetConstatGroup(sourcePage);
            var sourceConstantsCopy = CreateMetaDataDeepCopy(sourcePageConstants, user);
            
            var destConstants = destWindow.GetConstatGroup(destPage);
            destConstants.MemberList = sourceConstantsCopy.MemberList;

            return destConstants;
        }

        /// <summary>
        /// The copy gets the next editor number on the page and the page's constant group number.
        /// </summary>
        public OfficeMetaEditorDescription AddEditorCopyToPage(OfficeMetaEditorDescription editor,
            OfficeMetaWindowPage destPage, string user)
        {
            var newNr = destPage.EditorList.nextNr();
            var editorCopy = CreateEditorCopy(editor, newNr, user);

            editorCopy.AWPConstantGroupNr = destPage.GetAWPConstantGroupNr();

            destPage.EditorList.Add(editorCopy);

            return editorCopy;
        }

        /// <summary>
        /// Same as AddEditorCopyToPage, except the constant group number comes from destConstants.
        /// </summary>
        private OfficeMetaEditorDescription AddTableToDestinationPage(OfficeMetaEditorDescription sourceTable,
            OfficeMetaWindowPage destPage, OfficeMetaContstantGroup destConstants,
            string user)
        {
            var newNr = destPage.EditorList.nextNr();
            var editorCopy = CreateEditorCopy(sourceTable, newNr, user);

            editorCopy.AWPConstantGroupNr = destConstants.Nr;

            destPage.EditorList.Add(editorCopy);

            return editorCopy;
        }

        private OfficeMetaEditorDescription CreateEditorCopy(OfficeMetaEditorDescription editor, int newNumber, string user)
        {
            var editorCopy = CreateMetaDataDeepCopy(editor, user);
            editorCopy.Nr = newNumber;
            editorCopy.GuiNr = editorCopy.Nr;
            return editorCopy;
        }

        /// <summary>
        /// The copy gets the next element number in the table, and the table's column count is
        /// updated after it is added.
        /// </summary>
        public OfficeMetaEditorDescription AddEditorCopyToTable(OfficeMetaEditorDescription editor,
            OfficeMetaEditorDescription destTable, string user)
        {
            var editorCopy = CreateMetaDataDeepCopy(editor, user);

            editorCopy.Nr = destTable.TableProperties.EditorElements.nextNr();
            editorCopy.GuiNr = editorCopy.Nr;
            
            destTable.TableProperties.EditorElements.Add(editorCopy);
            destTable.TableProperties.UpdateColumnsCount();

            return editorCopy;
        }

        /// <summary>
        /// Copies against the component's pRef, with the flag set to true and the given user; `as`
        /// returns null if the copy is not a TMetaData.
        /// </summary>
        private TMetaData CreateMetaDataDeepCopy<TMetaData>(TMetaData source, string user)
            where TMetaData : GerCoreObject
        {
            var pRef = Component.pRef;
            return source.deepCopy(pRef, true, user) as TMetaData;
        }
        #endregion
    }
}
