/*
 * Represents a stored configuration element: its serialised fields, deep copying, attachment
 * lookups through its workspace, reference checking and rewriting, parent-chain walking, content
 * comparison, lock state and typed values kept in a string map. Every property setter reports the
 * old and new value through change, and the list-valued properties create their list on first
 * read, which also reports a change. Several members read the workspace, which only gets set
 * through IWorkspaceElement.SetWorkspace, so that call has to come before attachment,
 * reference-check, root or lock lookups. FastCopy rebuilds the copy-relevant state field by field,
 * and deepCopy and the FastCopy overrides go through it.
 */
using com.telririo.configfwk.datamodel.logic.intf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Telririo.Common.Logging;
using System.Linq;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Besides its own fields, the XmlInclude list lets the XML serializer read and write the four
    /// derived element types wherever a GerConfigElement is expected.
    /// </summary>
    [Serializable,
    System.ComponentModel.DesignerCategory("code"),
    XmlType(Namespace = "http://telririo.com/configfwk/datamodel"),
    XmlRoot(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true),
    XmlInclude(typeof(GerVersionedElement)),
    XmlInclude(typeof(GerElementVersion)),
    XmlInclude(typeof(GerConfigRootElement)),
    XmlInclude(typeof(GerAttachment))
    ]
    [ParentTargetType(ElementTypeName = "GerConfigElement")]
    public class GerConfigElement : GerConfigObject, IWorkspaceElement
    {
        /// <summary>
        /// Not serialised, so a deserialised element gets a fresh logger from the field
        /// initializer.
        /// </summary>
        [NonSerialized]
        private readonly LogService _log = new LogService(typeof(GerConfigElement));

        #region classMembers

        private string workgroupField;

        private long saveCountField;

        private bool deletedField;

        private string lastClientWhoSavedField;

        private string savedWithModelVersionField;

        /// <summary>
        /// Free-form key/value store; ReadFromFreeParam and WriteToFreeParam keep XML-serialised
        /// values in it as strings.
        /// </summary>
        private GerHashedList<GerHashedListEntryOfStringString> freeParamField;

        private GerConfigElementReference pRefField;

        private GerConfigObjectList<GerTaskItem> taskListField;

        private System.DateTime versionDateField;

        private string versionUserField;

        private ToolState toolStateField;  

        private int migrationStateField;

        /// <summary>
        /// Not serialised and assigned only in IWorkspaceElement.SetWorkspace, so a freshly built
        /// or deserialised element has no workspace until that call.
        /// </summary>
        [NonSerialized]
        private IWorkspaceReader _workspace;

        #endregion classMembers

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public string Workgroup
        {
            get
            {
                return this.workgroupField;
            }
            // Each setter follows the same pattern: keep the old value (boxed for value types),
            // store the new one, then report both with the property name so change listeners see
            // old and new.
            set
            {
                object old_value = this.workgroupField;
                this.workgroupField = value;
                this.change("Workgroup", old_value, value);
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public long SaveCount
        {
            get
            {
                return this.saveCountField;
            }
            set
            {
                object old_value = this.saveCountField;
                this.saveCountField = value;
                this.change("SaveCount", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public bool Deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                object old_value = this.deletedField;
                this.deletedField = value;
                this.change("Deleted", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public string LastClientWhoSaved
        {
            get
            {
                return this.lastClientWhoSavedField;
            }
            set
            {
                object old_value = this.lastClientWhoSavedField;
                this.lastClientWhoSavedField = value;
                this.change("LastClientWhoSaved", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public string SavedWithModelVersion
        {
            get
            {
                return this.savedWithModelVersionField;
            }
            set
            {
                object old_value = this.savedWithModelVersionField;
                this.savedWithModelVersionField = value;
                this.change("SavedWithModelVersion", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem("Entry", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerHashedList<GerHashedListEntryOfStringString> FreeParam
        {
            get
            {
                // Created on first read, so the getter never returns null unless null was set
                // explicitly; the creation is itself reported as a change from null.
                if (this.freeParamField == null) {
                    this.freeParamField = new GerHashedList<GerHashedListEntryOfStringString>();
                    this.change("FreeParam", null, this.freeParamField);
                }
               
                return this.freeParamField;
            }
            set
            {
                object old_value = this.freeParamField;
                this.freeParamField = value;
                this.change("FreeParam", old_value, value);
            }
        }

        /// <summary>
        /// Parent reference of this element; FastCopy, CreateCoreIndexData and the root walk in
        /// GetRootIndexEntry read it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public override GerConfigElementReference  pRef 
        {
            get
            {
                return this.pRefField;
            }
            set
            {
                object old_value = this.pRefField;
                this.pRefField = value;
                change("pRef", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        
        [System.Xml.Serialization.XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public GerConfigObjectList<GerTaskItem> TaskList
        {
            get
            {
                // Same lazy creation as FreeParam: the first read builds an empty list and reports
                // it as a change.
                if (taskListField == null)
                {
                    taskListField = new GerConfigObjectList<GerTaskItem>();
                    this.change("TaskList", null, taskListField);
                }
                return this.taskListField;
            }
            set
            {
                object old_value = this.taskListField;
                this.taskListField = value;
                change("TaskList", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public System.DateTime VersionDate
        {
            get
            {
                return this.versionDateField;
            }
            set
            {
                object old_value = this.versionDateField;
                this.versionDateField = value;
                this.change("VersionDate", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public string VersionUser
        {
            get
            {
                return this.versionUserField;
            }
            set
            {
                object old_value = this.versionUserField;
                this.versionUserField = value;
                this.change("VersionUser", old_value, value);
            }
        }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ToolState ToolState
        {
            get
            {
                return this.toolStateField;
            }
            set
            {
                object old_value = this.toolStateField;
                this.toolStateField = value;
                this.change("ToolState", old_value, value);
            }
        }


        /// <summary>
        /// Stored as a plain int; this class gives no meaning to the values, it only copies them
        /// and reports changes.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MigrationState
        {
            get
            {
                return this.migrationStateField;
            }
            set
            {
                object old_value = this.migrationStateField;
                this.migrationStateField = value;
                this.change("MigrationState", old_value, value);
            }
        }


        #region CopyFunktionenBlock
        /**
        * fast copy
        */
        public static void FastCopy(GerConfigElement source, GerConfigElement target)
        {

            // Passing null as parent reference means nested copies get null as well (see the
            // three-argument overload).
            FastCopy(source, target, null);

        }

        /**
         * fast copy
         */
        public static void FastCopy(GerConfigElement source, GerConfigElement target, GerConfigElementReference pRef)
        {

            // A non-null argument is swapped for the source's own pRef, so the caller's value only
            // decides whether a parent reference is passed on; with null, null goes to the base
            // copy and to every nested FastCopy below.
            if (pRef != null)
            {
                pRef = source.pRef;

            }

            // The base class copies the fields it declares first; the rest of this method adds the
            // fields of this class through their setters, so each assignment on target raises a
            // change event.
            GerConfigObject.FastCopy(source, target, pRef);

            target.Workgroup = source.Workgroup;
            target.SaveCount = source.SaveCount;
            target.Deleted = source.Deleted;
            target.LastClientWhoSaved = source.LastClientWhoSaved;
            target.SavedWithModelVersion = source.SavedWithModelVersion;

            // Reading source.FreeParam creates the list if it was null, so this branch always
            // runs.
            if(source.FreeParam != null)
            {
                foreach(GerHashedListEntryOfStringString stringPair in source.FreeParam)
                {
                    // Key and Value are read by reflection on the runtime type of each entry, so
                    // any entry type with properties of those names works.
                    object key = stringPair.GetType().GetProperty("Key").GetValue(stringPair, null);
                    object value = stringPair.GetType().GetProperty("Value").GetValue(stringPair, null);

                    // References and core objects stored as keys or values are copied rather than
                    // shared; core objects get the parent reference chosen above.
                    if (key is GerBasicReference)
                    {
                        key = ((GerBasicReference)key).FastCopy();
                    }

                    if (value is GerBasicReference)
                    {
                        value = ((GerBasicReference)value).FastCopy();
                    }

                    if (key is GerCoreObject)
                    {
                        key = ((GerCoreObject)key).FastCopy(pRef);
                    }

                    if (value is GerCoreObject)
                    {
                        value = ((GerCoreObject)value).FastCopy(pRef);
                    }

                    // Existing keys in target are overwritten, so copying into an already filled
                    // element merges entries, with the source winning on duplicate keys.
                    if(target.FreeParam.ContainsKey(key))
                    {
                        target.FreeParam.SetValue(key, value);
                    }
                    else
                    {
                        target.FreeParam.Add(key, value);
                    }
                }
            }

            // The parent reference is copied as its own object so later edits to target.pRef do
            // not change the source.
            if (source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }

            // Task items are appended, not replaced: if target already holds tasks, the copies
            // come after them.
            if(source.TaskList != null)
            {
                foreach(GerTaskItem tdi in source.TaskList)
                {
                    target.TaskList.Add((GerTaskItem) tdi.FastCopy(pRef));
                }
            }
            
          
                    target.VersionDate= source.VersionDate;
                    target.VersionUser= source.VersionUser;
            
            // ToolState is only overwritten when the source has one; a null source value leaves
            // target's value unchanged.
            if(source.ToolState != null)
            {
                target.ToolState = (ToolState) source.ToolState.FastCopy(pRef);
            }
            
                    target.MigrationState= source.MigrationState;
            // Runs only when a parent reference was passed, and copies source.pRef again, which
            // leaves target.pRef the same as set above.
            if ( pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Copies this element into a new instance, passing its own pRef so nested objects get this
        /// element's parent reference.
        /// </summary>
        public override object FastCopy()
        {
            GerConfigElement te = new GerConfigElement();

            FastCopy(this, te, this.pRef);

            return te;

        }

        /// <summary>
        /// Like the parameterless copy, but the caller chooses the parent reference for nested
        /// copies; a non-null value is still swapped for this.pRef inside FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            GerConfigElement te = new GerConfigElement();

            FastCopy(this, te, pRef);

            return te;

        }

        /// <summary>
        /// Tells the base class which type counts as the base for this hierarchy; derived types see
        /// GerConfigElement here.
        /// </summary>
        protected override Type BaseType
        {
            get
            {
                return typeof(GerConfigElement);
            }
        }

        #endregion CopyFunktionenBlock
        #region Sonderfunktionen
        /**
          *Workspace
           */
        [XmlIgnore]
        public override IWorkspaceReader Workspace
        {
            get
            {
                return this._workspace;
            }
        }

        /// <summary>
        /// Builds a reference to this element and hands both to CoreDataExtensions.GetContent.
        /// </summary>
        public ICoreDataContent GetContent()
        {
            return CoreDataExtensions.GetContent(this, this.CreateGerConfigElementReference());
        }

        /// <summary>
        /// Liefert den Attachment-Index dieses Elements. Liefert eine leere Liste
        /// falls keine AttachmentIndex-DB hinterlegt ist oder sonst kein Index-Eintrag
        /// für dieses Element gefunden werden konnte.
        /// </summary>
        [XmlIgnore]
        public GerBasicReferenceList<GerIndexEntry> AttachmentIndex
        {
            get
            {
                // Needs a workspace; a null result from the index lookup becomes an empty list, so
                // callers can loop without a null check.
                GerBasicReferenceList<GerIndexEntry> result = Workspace.getAttachmentIndex(this.ConfigID);
                if (result == null)
                {
                    result = new GerBasicReferenceList<GerIndexEntry>();
                }
                return result;
            }
        }

        /// <summary>
        /// Überprüft ob das Element ein Attachment hat, dessen Dateiname mit dem übergebenen Wert exakt übereinstimmt.
        /// Groß- und Kleinschreibung wird beachtet.
        /// </summary>
        /// <param name="filename">Der zu suchende Dateiname.</param>
        /// <returns>null, falls kein Index-Eintrag für dieses Element mit diesem Dateinamen gefunden wird. 
        /// Ein Index Eintrag von Typ GerIndexEntry der den Index des gesuchten Elements hält, sonst.</returns>
        public GerIndexEntry FindAttachmentByFilename(string filename)
        {
            // Linear scan in index order; the first entry whose Filename equals the argument
            // exactly (ordinal, case-sensitive) is returned.
            foreach (GerIndexEntry indexEntry in AttachmentIndex)
            {
                if (indexEntry.Filename.Equals(filename))
                {
                    return indexEntry;
                }
            }
            return null;
        }

        /// <summary>
        /// Überprüft ob das Element ein Attachment einer bestimmten Dateinamens-Endung hat (Case-Insensitive).
        /// </summary>
        /// <param name="extension">Die Zu suchende Dateinamens-Endung wie sie im Index-Eintrag gespeichert wurde.</param>
        /// <returns>null, falls kein Index-Eintrag für dieses Element mit diesem Dateinamen gefunden wird. 
        /// Ein Index Eintrag von Typ GerIndexEntry der den Index des gesuchten Elements hält, sonst.</returns> 
        public GerIndexEntry FindAttachmentByExtension(string extension)
        {
            foreach (GerIndexEntry indexEntry in AttachmentIndex)
            {
                // Both sides are lower-cased before EndsWith, so "Plan.PDF" matches ".pdf" and
                // also "pdf"; the first match in index order wins.
                if (indexEntry.Filename.ToLower().EndsWith(extension.ToLower()))
                {
                    return indexEntry;
                }
            }
            return null;
        }

        /// <summary>
        /// Same match as FindAttachmentByExtension, returning true instead of the entry.
        /// </summary>
        public bool ExistsAttachmentWithExtension(string extension)
        {
            foreach (GerIndexEntry indexEntry in AttachmentIndex)
            {
                if (indexEntry.Filename.ToLower().EndsWith(extension.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        public bool HasAttachment(string fileName, string fileTypeName)
        {
            // Needs both parts: FiletypeName must match exactly, while Filename is compared
            // ordinally ignoring case, so "A.txt" and "a.TXT" count as the same name.
            return AttachmentIndex.Where(
                attachment => attachment.FiletypeName == fileTypeName)
                .Any(attachment => String.Equals(attachment.Filename, fileName, StringComparison.OrdinalIgnoreCase));
        }
        
        public override GerConfigObjectReference CreateGerConfigObjectReference()
        {
            // Object initializers assign in order, so ChangeEventingActive is false before the
            // other properties are set. ID and objID both carry this element's ConfigID.
            return new GerConfigObjectReference()
            {
                ChangeEventingActive = false,
                objID = this.ConfigID,
                ConfigObjectType = this.GetType(),
                ID = this.ConfigID,
                Type = this.GetType(),
                Workspace=this.Workspace
            };
            
        }
        /// <summary>
        /// Reference to this element by ConfigID and runtime type; getChildElementReferences
        /// compares index-entry parents against it and deepCopy uses it as the parent for copies.
        /// </summary>
        public GerConfigElementReference CreateGerConfigElementReference()
        {
            
            return new GerConfigElementReference()
            {
                ChangeEventingActive = false,
                ID = this.ConfigID,
                Type = this.GetType(),
                Workspace=this.Workspace
            };
        }



        /// <summary>
        /// Erzeugt einen Index-Eintrag aus den Informationen des aktuellen Elements.
        /// </summary>
        /// <returns>Ein idealiter aktueller Index-Eintrag.</returns>
        public GerIndexEntry CreateGerIndexEntry()
        {
            // The index entry is built from the data gathered in CreateCoreIndexData, which
            // derived types can override to add fields.
            return GerIndexEntry.createIndexEntry(this.CreateCoreIndexData());
        }


        /// <summary>
        /// Erzeugt einen Index-Eintrag aus den Informationen des aktuellen Elements.
        /// </summary>
        /// <returns>Ein idealiter aktueller Index-Eintrag.</returns>
        protected virtual CoreIndexData CreateCoreIndexData()
        {
            // Collects the index fields from this element; derived types can override to fill in
            // more.
            CoreIndexData indexData = new CoreIndexData();
            
            // Version number and workflow state are fixed placeholders here; this class does not
            // derive them from the element.
            indexData.VersionNr = -1;
            indexData.WorkflowState = ItsWorkflowState.UNDEFINIERT_m1;
            indexData.Workspace = this.Workspace;
            indexData.ID = this.ConfigID;
            indexData.Type = this.GetType();
            indexData.ChangeDate = this.ChangeDate;
            indexData.CreationDate = this.CreationDate;
            indexData.Deleted = this.Deleted;
            indexData.Description = this.Description;
            indexData.GuiNr = this.GuiNr;
            indexData.LastUserWhoChanged = this.LastUserWhoChanged;
            indexData.ListFilterCriteria = this.ListFilterCriteria;
            indexData.Name = this.Name;
            indexData.Nr = this.Nr;
            indexData.ObjectState = this.ObjectState;
            // pRef must be non-null, since Copy is called on it; the copy keeps ID, type name and
            // workspace with change eventing on.
            indexData.pRef = this.pRef.Copy();
            
            indexData.SaveCount = this.SaveCount;
            indexData.ShortName = this.ShortName;
            indexData.VersionDate = this.VersionDate;
            indexData.VersionUser = this.VersionUser;
            return indexData;
        }

        /// <summary>
        /// A null argument does nothing.
        /// </summary>
        public void setUniqueElementReferences(GerConfigElementReference refToSet)
        {
            if(refToSet == null)
            {
                return;
            }
            // Every element reference in this element whose Type equals that of refToSet gets
            // refToSet's ID, so all references of one type point to a single target.
            List<GerConfigElementReference> refs = this.getElementReferences(false, true);
            foreach(GerConfigElementReference serc in refs)
            {
                if (serc.Type.Equals(refToSet.Type))
                {
                    serc.ID = refToSet.ID;
                }
            }
        }

        /// <summary>
        /// Ersetzt alle Referenzen die auf oldRef zeigen durch newRef, exklusive an
        /// ChildElementReferences.
        /// </summary>
        /// <param name="oldRef"></param>
        /// <param name="newRef"></param>
        public void substReference(GerBasicReference oldRef, GerBasicReference newRef)
        {
            // A null newRef leaves everything unchanged; oldRef is not checked and is dereferenced
            // below.
            if (newRef == null)
            {
                return;
            }
            List<GerBasicReference> refs = this.getReferences();
            foreach (GerBasicReference sre in refs)
            {
                // Matching is by ID only; the reference type is not compared, so any reference
                // with that ID is moved to newRef's ID.
                if (sre.ID.Equals(oldRef.ID))
                {
                    sre.ID = newRef.ID;
                }
            }
        }

        /// <summary>
        /// Ersetzt alle Referenzen auf Element Versionen die identisch sind zu oldVersionRef.
        /// 
        /// Diese Methode funktioniert nur sinnvoll wenn die referenzierten Elemente schon darauf
        /// überprüft wurde, ob metadaten mäßig identische ihrer Versionen verglichen werden dürfen.
        /// 
        /// Dazu muss das übergebene newVersionRef auch in der passenden Versionierung vorhanden sein.
        /// Falls es versionierte Child-Elemente gibt sollte die passende Version der betroffenen
        /// Child-Elemente VOR dem Aufruf dieser Methode bereits erstellt worden sein.
        /// 
        /// Interne Funktionsweise:
        /// Die Methode arbeitet wie folgt. Es werden alle Referenzen gesucht die auf das Element der
        /// oldVersionRef zeigen. Diese werden auf das neue Element (newVersionRef) umgesetzt.
        /// Children von oldVersionRef. Für jede Child-Element-Referenz dieses Elements wird nun 
        /// über die ChildElementRef-Liste von newVersionRef nach einem Objekt des selben Types
        /// gesucht. Ist eines vorhanden werden die Referenzen die auf den alten Eintrag zeigen
        /// auf den Childeintrag in neuen Element geändert. 
        /// Die Alten Einträge müssen nicht gelöscht werden.
        /// 
        /// </summary>
        /// <param name="oldVersionRef">Referenz auf eine GerElementVersion, die referenzierten Elemente müssen
        /// untersucht worden sein, dass sie metadatenmaessig gleich sind.</param>
        /// <param name="newVersionRef">Referenz auf eine GerElementVersion, die referenzierten Elemente müssen
        /// untersucht worden sein, dass sie metadatenmaessig gleich sind</param>
        public void substVersionReference(GerBasicReference oldVersionRef, GerBasicReference newVersionRef)
        {
            // Each of the checks below throws and stops the method before any reference is changed.
            if(!oldVersionRef.Type.Equals(newVersionRef.Type))
            {
                throw new Exception("version references are not of same type: " + oldVersionRef + " - "
                            + newVersionRef);
            }

            // IsSubclassOf is false for GerElementVersion itself, so references typed exactly as
            // GerElementVersion also fail this check.
            if (!oldVersionRef.Type.IsSubclassOf(typeof(GerElementVersion)))
            {
                throw new Exception("references are not referencing element versions; referenced type is " 
                            + oldVersionRef.Type);
            }

            // Both targets must exist in this element's workspace; a missing workspace causes an
            // exception here before any reference is changed.
            if(!Workspace.elementExists(oldVersionRef.ID))
            {
                throw new Exception("referenced element does not exist " + oldVersionRef);
            }
            if (!Workspace.elementExists(newVersionRef.ID))
            {
                throw new Exception("referenced element does not exist " + newVersionRef);
            }

            GerElementVersion oldRefVersion = (GerElementVersion) this.Workspace.get(oldVersionRef.ID, oldVersionRef.Type);
            GerElementVersion newRefVersion = (GerElementVersion) this.Workspace.get(newVersionRef.ID, newVersionRef.Type);

            // Child lists are read before any substitution, so they reflect the stored versions,
            // not this element's rewritten references.
            List<GerConfigElementReference> oldChildReferences 
                = oldRefVersion.getChildElementReferences(true);

            List<GerConfigElementReference> newChildReferences 
                = newRefVersion.getChildElementReferences(true);

            //Ersetze Versionsreferenzen durch die neuen References
            substReference(oldVersionRef, newVersionRef);

            //Ersetze Child-Refs durch die Child-Refs der neuen Version
            foreach(GerConfigElementReference oldChildRef 
                    in oldChildReferences)
            {
                // For each old child, only the first new child of the same Type is taken, so with
                // two children of one type both old ones map to the first new one.
                GerConfigElementReference matchingNewChildRef = null;
                foreach(GerConfigElementReference newChildRef 
                    in newChildReferences)
                {
                    if(oldChildRef.Type.Equals(newChildRef.Type))
                    {
                        matchingNewChildRef = newChildRef;
                        break;
                    }


                }

                //wenn ein Match gefunden wurde..
                if(matchingNewChildRef != null)
                {
                    // Children with no type match in the new version are left as they are.
                    this.substReference(oldChildRef, matchingNewChildRef);
                }


            }

        }

        /// <summary>
        /// Prüft die Referenzen des Elements auf Korrektheit der ID und des Types. 
        /// Es wird nicht geprüft ob der entsprechende Datensatz auch tatsächlich existiert.
        /// </summary>
        /// <param name="resetBrokenReferences">True dann kaputte Referenzen (Referenzen ohne ID oder Type) resetet.
        /// Sollte im seltensten Fall auf false gesetzt sein.</param>
        /// <returns></returns>
        public List<string> checkReferences(bool resetBrokenReferences)
        {
            // Returned messages describe each broken reference; when resetBrokenReferences is
            // true, the offending reference is also set to null through ReferenceByRef.
            List<ReferenceByRef> refs = this.getReferencesByRef();
            List<string> errors = new List<string>();
            try
            {
                foreach (ReferenceByRef ref_ in refs)
                {
                    // References whose original value is null are skipped; only set references are
                    // checked.
                    if (ref_.OriginalValue != null)
                    {
                        // Checks run in order and stop at the first failure: missing ID, then
                        // missing Type, then existence, so each reference gives at most one
                        // message.
                        if (ref_.ActualValue.ID == null)
                        {
                            if (resetBrokenReferences)
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                    "] to " + ref_.ActualValue + " invalid (ID is null) and deleted.\r\n");
                                ref_.ActualValue = null;
                            }
                            else
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                   "] to " + ref_.ActualValue + " invalid (ID is null).\r\n");
                            }
                        }
                        else if (ref_.ActualValue.Type == null)
                        {
                            if (resetBrokenReferences)
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                  "] to " + ref_.ActualValue + " invalid (Type is null) and deleted.\r\n");
                                ref_.ActualValue = null;
                            }
                            else
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                  "] to " + ref_.ActualValue + " invalid (Type is null).\r\n");
                            }
                        }
                        else if (ref_.ActualValue.GetType().Equals(typeof(GerConfigObjectReference)))
                        {
                            // Existence is checked only when the runtime type is exactly
                            // GerConfigObjectReference; subclasses fall through to the next
                            // branch.
                            if (!((GerConfigObjectReference)ref_.ActualValue).objectExists())
                            {
                                if (resetBrokenReferences)
                                {
                                    errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                      "] to " + ref_.ActualValue + " invalid (element not existent) and deleted.\r\n");
                                    ref_.ActualValue = null;
                                }
                                else
                                {
                                    errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                      "] to " + ref_.ActualValue + " invalid (element not existent).\r\n");
                                }
                            }
                        }

                        else if (ref_.ActualValue.GetType().Equals(typeof(GerBasicReference)) && !ref_.ActualValue.objectExists(CreateGerBasicReference()))
                        {
                            // The last check also needs the exact runtime type GerBasicReference,
                            // so element references with ID and Type set produce no message here.
                            if (resetBrokenReferences)
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                  "] to " + ref_.ActualValue + " invalid (object not existent) and deleted.\r\n");
                                ref_.ActualValue = null;
                            }
                            else
                            {
                                errors.Add("Reference from " + this + "[" + ref_.ContainingObj + "." + ref_.PropertyName + "" +
                                  "] to " + ref_.ActualValue + " invalid (object not existent).\r\n");
                            }
                        }

                    }

                }
            }
            catch (Exception err)
            {
                // Any exception ends the loop; only its stack trace is added, and the messages
                // gathered so far are still returned.
                errors.Add(err.StackTrace);
            }


            return errors;
        }

        /// <summary>
        /// Computes the child element references of this element. Only references to existing
        /// elements whose index entry names this element as parent are returned.
        /// </summary>
        /// <param name="recursive">If the computed list should recursively for all children.</param>
        /// <returns></returns>
        public override List<GerConfigElementReference> getChildElementReferences(bool recursive)
        {
            // Starts from all element references and removes, in place, those that are not
            // children of this element.
            List<GerConfigElementReference> cres = this.getElementReferences(false, recursive);

            //Child Refs müssen auf existente Daten verweisen
            //alle child refs werden geprüft
            for (int i = 0; i < cres.Count; i++)
            {

                // RemoveAt(i--) steps back one index so the entry that slides into slot i is
                // checked next; e.g. removing index 2 of 5 leaves i at 2 for the next pass.
                if (!this.Workspace.elementExists(cres[i].ID))
                {
                    //cres[i] verweist auf einen nicht exitsierenden Eintrag
                    cres.RemoveAt(i--);
                }
                else
                {
                    //Nun überprüfe ob der Eintrag ein Child Eintrag ist
                    GerIndexEntry childIEntry = this.Workspace.getIndexEntry(cres[i].ID, cres[i].Type);
                    // Without an index entry the parent cannot be checked, so the reference is
                    // dropped.
                    if (childIEntry == null)
                    {
                        cres.RemoveAt(i--);

                        continue;
                    }
                    // Kept only if the index entry's parent equals a reference to this element,
                    // i.e. same ID and same Type under GerConfigElementReference.Equals.
                    if(!childIEntry.pRef.Equals(CreateGerConfigElementReference()))
                    {
                        //Eintrag gehört nicht zu diesem Element
                        cres.RemoveAt(i--);
                    }

                }
            }
            
            return cres;
        }

        public string GetParentProjektID()
        {
            // Needs a workspace; the root is found by following parent references in the index.
            GerIndexEntry rootIEntry = GetRootIndexEntry();
            // Compares the type's simple name only, not its namespace; any other root type gives
            // null.
            if (rootIEntry.Type.Name.Equals("Projekt"))
            {
                return rootIEntry.ID;
            }
            else
            {
                return null;
            }

        }

        public string GetRootElementId()
        {
            return GetRootIndexEntry().ID;

        }

        private GerIndexEntry GetRootIndexEntry()
        {
            // Needs an index entry for this element; a missing entry throws when its pRef is read.
            GerIndexEntry currentIEntry = Workspace.getIndexEntry(this.ConfigID, this.GetType());
            // If this element is not directly under the virtual root, the walk starts at the
            // parent named by this element's own pRef, not by its index entry.
            if (!currentIEntry.pRef.IsPointingToVirtualRoot)
            {
                currentIEntry = Workspace.getIndexEntry(pRef.ID, pRef.Type);
            }

            // Each step moves to the parent's index entry until one points at the virtual root;
            // e.g. with A under B under C, and C under the root, it returns C's entry.
            while (!currentIEntry.pRef.IsPointingToVirtualRoot)
            {
                currentIEntry = Workspace.getIndexEntry(currentIEntry.pRef.ID, currentIEntry.pRef.Type);
            }

            return currentIEntry;
        }

        /// <summary>
        /// Generiert den ModellPfad in der Dokumentenbaum-Pfad eingetragen wird.
        /// </summary>
        public void GenerateModelPath()
        {
            ModelInspector.GenerateModelPath(this);
        }

        public override List<ComparisonResult> compareContent(object elementToCompare)
        {
            // The overloads chain with false for each omitted flag and all end in
            // ModelInspector.compareElements.
            return this.compareContent(elementToCompare, false);
        }

        public override List<ComparisonResult> compareContent(object elementToCompare, bool compareReferences)
        {
            return this.compareContent(elementToCompare, compareReferences, false);
        }

        public override List<ComparisonResult> compareContent(object elementToCompare, bool compareReferences, bool compareResolvedReferenceObjNrs)
        {
            List<ComparisonResult> result = new List<ComparisonResult>();

            List<ElementTupel> compList = new List<ElementTupel>();
            // The argument is cast to GerConfigElement, so passing any other type throws
            // InvalidCastException.
            compList.Add(new ElementTupel(this, (GerConfigElement) elementToCompare));

            ModelInspector.compareElements(compList, compareReferences, compareResolvedReferenceObjNrs,
                                           false,
                result,new Dictionary < string, string > ());

            return result;
        }

        public override List<ComparisonResult> compareContent(object elementToCompare, bool compareReferences, bool compareResolvedReferenceObjNrs, bool ignoreOrderInPrimitiveList)
        {
            List<ComparisonResult> result = new List<ComparisonResult>();

            List<ElementTupel> compList = new List<ElementTupel>();
            compList.Add(new ElementTupel(this, (GerConfigElement)elementToCompare));

            ModelInspector.compareElements(compList, compareReferences, compareResolvedReferenceObjNrs,
                                           ignoreOrderInPrimitiveList,
                result, new Dictionary<string, string>());

            return result;
        }

        public override GerCoreObject deepCopy()
        {
            // The copy's nested objects get a fresh reference to this element as parent; the
            // workspace is then set so the copy can use the same workspace lookups.
            GerConfigElement ee = (GerConfigElement)this.FastCopy(
                this.CreateGerConfigElementReference());

            ((IWorkspaceElement) ee).SetWorkspace(this.Workspace);
            
            return ee;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Uses local time, and the user field gets a fixed label rather than a real user.
            this.VersionDate = DateTime.Now;
            this.VersionUser = "R2D2(V)";
        }

        public override string ToString()
        {
            // Example: Name "Pump" and Nr 7 give "Pump(7)"; with no Name it is just "(7)".
            string name = string.Format("({0})", this.Nr);

            if (!String.IsNullOrEmpty(this.Name))
            {
                name = this.Name + name;
            }

            string deltedString = string.Empty;
            if (Deleted)
            {
                deltedString = " *deleted* ";
            }

            // Only whether a workspace is set is shown, as True or False, in the "ref:" slot of
            // the text.
            bool ws = (Workspace != null) ? true : false;

            return string.Format("{0}{1} '{2}'[ID: {3} rId: {4} ref: {5}] <== parent: {6}", deltedString, 
                                                                                                 this.GetType().Name, 
                                                                                                 name, 
                                                                                                 this.ConfigID, 
                                                                                                 this.InternalId, 
                                                                                                 ws, 
                                                                                                 this.pRef);
        }

        protected override string GetLastEditingUser()
        {
            return this.VersionUser;
        }

        protected override DateTime GetLastEditingDate()
        {
            return this.VersionDate;
        }

        public override int GetLockStateImageNr(string user)
        {
            // Without a workspace, or if the lock lookup throws, the fallback value 2 is returned.
            if (Workspace != null)
            {
                try
                {
                    GerLockInfo lockInfo = LockInfo;
                    if (lockInfo != null)
                    {
                        // A lock held by the given user gives 1 and a lock held by anyone else
                        // gives 11; a lock that is only local gives 9.
                        if (lockInfo.IsLocked)
                        {
                            if (lockInfo.LockUser != null && lockInfo.LockUser.Equals(user))
                            {
                                return 1;
                            }
                            return 11;
                        }
                        if (lockInfo.IsOnlyLocal)
                        {
                            return 9;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return 2;
        }

        /// <summary>
        /// Get the element's lock info. The lock info stores whether the element is locked and by which user.
        /// </summary>
        [XmlIgnore]
        public GerLockInfo LockInfo
        {
            get {
                // The missing workspace is only logged; the lookup still runs afterwards.
                if(_workspace == null)
                {
                    _log.Warn(string.Format("Trying to access LockInfo of disposed or not initialized element where workspace is null: {0}", this));
                }
                return Workspace.getLockInfo(this.ConfigID, this.GetType()); 
            }
        }
        #endregion Sonderfunktionen

        #region Cloning
        public override object Clone()
        {
            return (GerConfigElement)dc(this, this.CreateGerConfigElementReference(), true, true, null);

        }
        #endregion Cloning

        #region IWorkspaceElement Members

        void IWorkspaceElement.SetWorkspace(IWorkspaceReader workspace)
        {
            // The only place the workspace is assigned; Workspace, LockInfo, attachment and
            // reference checks all read it afterwards.
            this._workspace = workspace;
        }

        #endregion
        #region FN
        protected T ReadFromFreeParam<T>(string key)
        {
            T value;
            // A missing key gives default(T), e.g. 0 for int or null for a reference type, with no
            // deserialisation.
            if (!FreeParam.ContainsKey(key))
            {
                value = default(T);
                return value;
            }

            using (var stream = new System.IO.MemoryStream())
            {
                // The stored value is written as text, so it must be XML that XmlSerializer can
                // read back as T; anything else throws on Deserialize.
                var streamWriter = new System.IO.StreamWriter(stream);
                object paramValue = FreeParam.GetValue(key);
                streamWriter.Write(paramValue);
                streamWriter.Flush();
                // Rewinds the stream so the serializer reads from the start of the written text.
                stream.Position = 0;

                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                value = (T)serializer.Deserialize(stream);
            }

            return value;
        }

        protected void WriteToFreeParam<T>(string key, T value)
        {
            // Serialises the value to XML in memory and stores that text under the key.
            using (var stream = new System.IO.MemoryStream())
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                serializer.Serialize(stream, value);
                // Rewinds the stream after writing so the reader gets the whole XML text.
                stream.Position = 0;

                var reader = new System.IO.StreamReader(stream);
                String serializedValue = reader.ReadToEnd();

                // Remove then Add replaces any earlier value for the key.
                FreeParam.Remove(key);
                FreeParam.Add(key, serializedValue);
            }
        }
        #endregion
    }
}
