/*
 * Represents one page of a meta window: its editor descriptions, constant group number, field
 * name, image reference and page type, serialized to XML and reported through the inherited change
 * method when set. CreateDummyPage builds a named, numbered page for a parent window without
 * adding it; CreatePage also adds it to the window's page list and creates its constant group with
 * a constant. Read-only properties summarize the editors, and the constant group number can fall
 * back to the first editor's value. Turning CustomLayout off triggers an automatic layout of the
 * editors.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

using com.telririo.configfwk.datamodel;
using System.IO;
using com.telririo.datamodel.ger.Properties;

namespace com.telririo.datamodel.ger {
/// <remarks/>
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
public class OfficeMetaWindowPage : GerConfigObject
{

    private int constantGroupNrField;

    private bool customLayoutField;

    private GerConfigObjectList<OfficeMetaEditorDescription> editorListField;

    private string fieldNameField;

    private GerConfigElementReference imageRefField;

    private OfficeMetaWindowPageType pageTypeField;
    

    public const string KOPF_DATEN_PAGE_NAME = "Kopfdaten";
    public const int KOPF_DATEN_OFFSET = 34;
	/// <summary>
	/// Full path behind ImagePath. It is neither serialized nor copied by FastCopy.
	/// </summary>
	private String _imagePath;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ConstantGroupNr
    {
        get
        {
            return this.constantGroupNrField;
        }
        set
        {
            int oldValue = this.constantGroupNrField;
            this.constantGroupNrField = value;
            change("ConstantGroupNr", oldValue, value);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [OfficePropertyEditorAtribute(Occurrence = "", Visible = true)]
    public bool CustomLayout
    {
        get
        {
            return (bool)OnGetCustomLayout(customLayoutField);
        }
        set
        {
            bool oldValue = this.customLayoutField;
            // OnSetCustomLayout runs AutoLayoutEditors when value is false, before the field is
            // stored. oldValue is taken beforehand, so change still receives the value from before
            // the layout.
            this.customLayoutField = (bool)OnSetCustomLayout(value);
            change("CustomLayout", oldValue, value);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerConfigObjectList<OfficeMetaEditorDescription> EditorList
    {
        get
        {
            // Created lazily on first read, and the creation is reported to change with a null old
            // value, so this getter never returns null.
            if (this.editorListField == null)
            {
                this.editorListField = new GerConfigObjectList<OfficeMetaEditorDescription>();
                change("EditorList", null, this.editorListField);
            }
            return this.editorListField;
        }
        set
        {
            object oldValue = this.editorListField;
            this.editorListField = value;
            change("EditorList", oldValue, value);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FieldName
    {
        get
        {
            return this.fieldNameField;
        }
        set
        {
            string oldValue = this.fieldNameField;
            this.fieldNameField = value;
            change("FieldName", oldValue, value);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetTypeAttribute(TypeName = "GerAttachment")]
    public GerConfigElementReference ImageRef
    {
        get
        {
            return this.imageRefField;
        }
        set
        {
            object oldValue = this.imageRefField;
            this.imageRefField = value;
            change("ImageRef", oldValue, value);
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OfficeMetaWindowPageType PageType
    {
        get
        {
            return this.pageTypeField;
        }
        set
        {
            OfficeMetaWindowPageType oldValue = this.pageTypeField;
            this.pageTypeField = value;
            change("PageType", oldValue, value);
        }
    }

    #region copy
    /// <summary>
    /// Copies base state first, then each property through its setter. CustomLayout is copied
    /// before the editors, so a false value runs AutoLayoutEditors on the target while its
    /// EditorList is still empty.
    /// </summary>
    public static void FastCopy(
        OfficeMetaWindowPage source,
        OfficeMetaWindowPage target,
        GerConfigElementReference pRef)
    {
        GerConfigObject.FastCopy(source, target, pRef);

        target.ConstantGroupNr = source.ConstantGroupNr;
        target.CustomLayout = source.CustomLayout;
        if (source.EditorList != null)
        {
            foreach (OfficeMetaEditorDescription item in source.EditorList)
            {
                // Each editor is copied with the pRef argument and appended to the target's list.
                // Editors already in a given target stay in front.
                target.EditorList.Add((OfficeMetaEditorDescription)item.FastCopy(pRef));
            }
        }
        target.FieldName = source.FieldName;
        // ImageRef is deep-copied rather than shared, and is left unset on the target when the
        // source has none.
        if (source.ImageRef != null) target.ImageRef = (GerConfigElementReference)source.ImageRef.FastCopy();
        target.PageType = source.PageType;
		// The source's parent reference is deep-copied only when a pRef argument was given and the
		// source has one.
		if (pRef != null && source.pRef != null)
		{
			target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
    }

    public override Object FastCopy(GerConfigElementReference pRef)
    {
        OfficeMetaWindowPage target = new OfficeMetaWindowPage();
        FastCopy(this, target, pRef);
        return target;
    }

    public override Object FastCopy()
    {
        OfficeMetaWindowPage target = new OfficeMetaWindowPage();
        FastCopy(this, target, this.pRef);
        return target;
    }
    #endregion

    #region divers

    [XmlIgnore]
    public bool AllowsCustomLayout
    {
        get
        {
            // False only when there is exactly one editor and it is a table. An empty list gives
            // true, because the Count test short-circuits before EditorList[0] is read.
            return (EditorList.Count != 1) || !(EditorList[0].IsTableType);
        }
    }


    [OfficePropertyEditorAtribute(Occurrence = "AWPNonTablePage", Visible = true, Editor = PropertyEditors.FileNameBrowserEditorNonSharedUserControl)]
    [XmlIgnoreAttribute]
    public string ImagePath
    {
        get
        {
			// Path.GetFileName keeps the part after the last directory separator, so img/a.png
			// gives a.png. It returns null only for a null _imagePath, in which case null is
			// returned.
			if (Path.GetFileName(_imagePath) != null)
				return Path.GetFileName(_imagePath);
			else
				return _imagePath;
			
        }
        set
        {
            _imagePath = value;
        }
    }

    [XmlIgnore]
    public bool IsKopfDatenPage
    {
        // Compares case-insensitively by lowering both sides, so a page named KOPFDATEN also
        // counts. Name must not be null here.
        get { return Name.ToLower() == KOPF_DATEN_PAGE_NAME.ToLower(); }
    }

    [XmlIgnore]
    public bool IsGridInMetaPage
    {
        get {
            // Returns on the first matrix or table editor. An empty list gives false.
            foreach (OfficeMetaEditorDescription editor in EditorList)
            {
                if (editor.IsMatrixType || editor.IsTableType)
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
        get
        {
            // Sum of all editors' DataSize values, or 0 for a page without editors.
            int totalDataSize = 0;
            foreach (OfficeMetaEditorDescription editor in EditorList)
            {
                totalDataSize += editor.DataSize;
            }
            return totalDataSize;
        }
    }
    
    #endregion

    [XmlIgnore]
    internal bool HasMissingConstantGroup { get { return (GetAWPConstantGroupNr() < 0); } }


    /// <summary>
    /// Erstelle DummyPage für Page, füge aber noch nicht in Liste ein
    /// </summary>
    /// <param name="parentWindow"></param>
    /// <returns></returns>
    internal static OfficeMetaWindowPage CreateDummyPage(OfficeMetaWindow parentWindow, StvType type, string userName)
    {
        // With a null parent window the method returns null without creating anything.
        if (parentWindow != null)
        {
            OfficeMetaWindowPage page = new OfficeMetaWindowPage();
            page.initialize();
            page.LastUserWhoChanged = userName;

            page.pRef = parentWindow.pRef;

            //Attributes
            string name = Resources.MetaDataManipulator_Page;
            if (type == StvType.M_TDA_PARAMETER_900)
            {
                name = Resources.MetaDataManipulator_PageTDA;
            }
            // If the first page is the Kopfdaten page, the name is the base name plus the current
            // page count; with Kopfdaten and two other pages, the new page gets the base name
            // followed by 3. Otherwise naming is left to PageList.GetName.
            if (parentWindow.PageList.Count > 0 && parentWindow.PageList[0].IsKopfDatenPage)
            {
                page.Name = name + parentWindow.PageList.Count.ToString();
            }
            else
            {
                page.Name = parentWindow.PageList.GetName(name);
            }
            page.Nr = parentWindow.PageList.nextNr();
            page.GuiNr = page.Nr;

            //Subelements
            page.EditorList.Clear();


            page.PageType = OfficeMetaWindowPageType.PtSingleObject_1;

            return page;
        }
        return null;
    }

    /// <summary>
    /// Cretaes a new page, 
    /// sets all attributes
    /// EditorList
    /// AWP-ConstantGroup
    /// </summary>
    /// <param name="parentWindow"></param>
    /// <returns></returns>
    public static OfficeMetaWindowPage CreatePage(OfficeMetaWindow parentWindow, StvType type, string userName)
    {
        // parentWindow must not be null: CreateDummyPage would return null and the PageList access
        // below would throw. The page is added to the list before its constant group is created.
        OfficeMetaWindowPage page = CreateDummyPage(parentWindow, type, userName);

        //AddToPageList
        parentWindow.PageList.Add(page);

        //Folgeobjekte 
        OfficeMetaContstantGroup constGroup = parentWindow.AddNewConstantGroup(page);

        constGroup.CreateConstant();

        return page;
    }


    private Object OnGetCustomLayout(bool b)
    {
        return customLayoutField;
    }
    private Object OnSetCustomLayout(bool value)
    {
        if (!value)
        {
            AutoLayoutEditors();
        }
        return value;
    }

    public override String ToString()
    {
        return String.Format("MetaPage:{0},Nr={1},Editors={2},ConstantGroupNr={3},KopfDaten={4}",
            Name, Nr, EditorList.Count, GetAWPConstantGroupNr(), IsKopfDatenPage);
    }

    internal bool DeleteColumnEditor(OfficeMetaEditorDescription editor)
    {
        // Only grid editors are searched. The column editor is removed from the first grid whose
        // table elements contain it, and that grid's column count is then recomputed. false means
        // no grid on this page holds it.
        foreach (OfficeMetaEditorDescription item in this.EditorList)
        {
            if (item.IsGrid && item.TableProperties.EditorElements.Contains(editor))
            {
                item.TableProperties.EditorElements.Remove(editor);
                item.TableProperties.UpdateColumnsCount();
                return true;
            }
        }
        return false;
    }


    internal void UpdateEditorsToFitComponent(OfficeGenericComponent component, OfficeMetaWindow window)
    {
        // Runs first, so when it converts a table page the editor list is already empty and the
        // correction loop visits nothing.
        RemoveTablesInTda(component, window);

        foreach (OfficeMetaEditorDescription editor in EditorList)
        {
            editor.CorrectEditor(component, window);
        }
    }

    private void RemoveTablesInTda(OfficeGenericComponent component, OfficeMetaWindow window)
    {
        // Applies only to a PtTable_2 page whose component has Nr 80. The page then loses all
        // editors and becomes PtSingleObject_1. Its constant group, if the window has one, is
        // emptied and given a freshly created constant.
        if (PageType == OfficeMetaWindowPageType.PtTable_2 && component.Nr == 80)
        {
            //Tda darf nicht als Matrix aufbereitet werden, wandle in Standard
            if (EditorList.Count > 0)
            {
                EditorList.Clear();
            }
            PageType = OfficeMetaWindowPageType.PtSingleObject_1;

            OfficeMetaContstantGroup constantGroup = window.GetConstatGroup(this);
            if (constantGroup != null)
            {
                constantGroup.MemberList.Clear();
                constantGroup.CreateConstant(); //Popup Meldung
            }
        }
    }

    /// <summary>
    /// Title Field
    /// Lookup Page
    /// Kopfdaten
    /// Synchronize Name to FieldName
    /// </summary>
    internal void SychronizeNameToFieldName()
    {
        // FieldName takes the page name first, and that value is then passed on to the editors.
        FieldName = Name;
        OfficeMetaEditorDescription.SynchronizeEditorsNameToFieldName(FieldName, EditorList);
    }

    /// <summary>
    /// Setzt die Attribut-Werte des Objektes auf die Default-Werte 
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.ConstantGroupNr = 0;
        this.FieldName = string.Empty;
        this.PageType = OfficeMetaWindowPageType.PtStandard_0;
        // Writes the field directly, bypassing the CustomLayout setter, so no auto layout runs and
        // no change is reported for it.
        this.customLayoutField = false;
    }

    /// <summary>
    /// AWP-ConstantGroupNr
    /// </summary>
    /// <returns></returns>
    public int GetAWPConstantGroupNr()
    {
        // This is the fallback for a page other than Kopfdaten whose ConstantGroupNr is below 1
        // and that has at least one editor: the first editor's number is used. ConstantGroupNr 0
        // with a first editor holding 5 gives 5, while a Kopfdaten page with 0 gives 0.
        if (!IsKopfDatenPage && ConstantGroupNr < 1 && EditorList.Count > 0)
        {
            return EditorList[0].AWPConstantGroupNr;
        }
        return ConstantGroupNr;
    }

    /// <summary>
    /// Set AWP-ConstantGroupNr 
    /// </summary>
    /// <param name="constantGroup"></param>
    public void SetAWPConstantGroupNr(int constantGroup)
    {
        // Writes the number to every editor and to the page, so the fallback in
        // GetAWPConstantGroupNr reads the same number the page holds.
        if (EditorList.Count > 0)
        {
            foreach (OfficeMetaEditorDescription editor in EditorList)
            {
                editor.AWPConstantGroupNr = constantGroup;
            }
        }
        ConstantGroupNr = constantGroup;
    }

    /// <summary>
    /// 1. Folgt der Ausrichtung des EditorDescriptions.
    /// 2. Setzt CustomLayout auf false, da die Editoren ausgerichtet wurden
    /// </summary>
    public void AutoLayoutEditors()
    {
        MetaPageAutoLayout metaPageAutoLayout = new MetaPageAutoLayout(this);
        metaPageAutoLayout.AutoLayoutEditors();
    }

    public void CorrectEditorListOrdering()
    {
        // Reorders the editors in place using the list's sortByNr.
        this.EditorList.sortByNr();
    }
}
}
