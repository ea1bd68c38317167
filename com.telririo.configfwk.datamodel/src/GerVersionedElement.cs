/*
 * Extends a configuration element with a list of version references, a list of history entries, a
 * nested Anwenderdaten object and three string fields, and all of their setters report to change.
 * Both list getters create an empty list on first read and report that creation too. The version
 * lookups do not use the local Versions list. They read the workspace's version index for this
 * element's ConfigID and scan its entries by number, or by editor and date. CreateCoreIndexData
 * copies the history and the version references into the index data and takes the version count
 * from Versions.
 */
using System;
using Telririo.Translation;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[ParentTargetType(ElementTypeName = "GerConfigElement")]
public class GerVersionedElement : 
    GerConfigElement
{
    
    private GerBasicReferenceList<GerConfigElementReference> versionsField;
    
    private GerConfigObjectList<GerHistoryInfo> historyField;
    
    private Anwenderdaten anwenderdatenField;
    
    private string betreiberField;
    
    private string instandhalterField;
    
    private string wartungsteamField;

    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicReferenceList<GerConfigElementReference> Versions
    {
        get
        {
            // Because the first read builds the list and calls change with null as the old value,
            // code that only reads Versions can still register a change on the element.
            if ((this.versionsField == null))
            {
                this.versionsField = new GerBasicReferenceList<GerConfigElementReference>();
                change("Versions", null, this.versionsField);
            }
            return this.versionsField;
        }
        set
        {
            object oldValue = versionsField;
            this.versionsField = value;
            change("Versions", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerConfigObjectList<GerHistoryInfo> History
    {
        get
        {
            if ((this.historyField == null))
            {
                this.historyField = new GerConfigObjectList<GerHistoryInfo>();
                change("History", null, this.historyField);
            }
            return this.historyField;
        }
        set
        {
            object oldValue = historyField;
            this.historyField = value;
            change("History", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Anwenderdaten Anwenderdaten
    {
        get
        {
            return this.anwenderdatenField;
        }
        set
        {
            object oldValue = anwenderdatenField;
            this.anwenderdatenField = value;
            change("Anwenderdaten", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Betreiber
    {
        get
        {
            return this.betreiberField;
        }
        set
        {
            object oldValue = betreiberField;
            this.betreiberField = value;
            change("Betreiber", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Instandhalter
    {
        get
        {
            return this.instandhalterField;
        }
        set
        {
            object oldValue = instandhalterField;
            this.instandhalterField = value;
            change("Instandhalter", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Wartungsteam
    {
        get
        {
            return this.wartungsteamField;
        }
        set
        {
            object oldValue = wartungsteamField;
            this.wartungsteamField = value;
            change("Wartungsteam", oldValue, value);
        }
    }

    public static void FastCopy(GerVersionedElement source, GerVersionedElement target, GerConfigElementReference pRef)
    {
        // When a reference is given, it is swapped for the source's own pRef, so the base copy and
        // the history and Anwenderdaten copies below are bound to the source's reference. A null
        // argument stays null and is passed on as null.
        if ((pRef != null))
        {
            pRef = source.pRef;
        }
        GerConfigElement.FastCopy(source, target, pRef);
        if ((source.Versions != null))
        {
            foreach (GerConfigElementReference entry in source.Versions)
            {
                target.Versions.Add(((GerConfigElementReference)(entry.FastCopy())));
            }
        }
        if ((source.History != null))
        {
            foreach (GerHistoryInfo entry in source.History)
            {
                // Unlike the version references above, which use the parameterless FastCopy,
                // history entries and Anwenderdaten receive pRef, so their copies get the same
                // reference the base copy received.
                target.History.Add(((GerHistoryInfo)(entry.FastCopy(pRef))));
            }
        }
        if ((source.Anwenderdaten != null))
        {
            target.Anwenderdaten = ((Anwenderdaten)(source.Anwenderdaten.FastCopy(pRef)));
        }
        target.Betreiber = source.Betreiber;
        target.Instandhalter = source.Instandhalter;
        target.Wartungsteam = source.Wartungsteam;
        // Since pRef was replaced by source.pRef above, this holds exactly when both the argument
        // and source.pRef were non-null, and the target then gets a separate copy of that
        // reference.
        if (((pRef != null) 
                    && (source.pRef != null)))
        {
            target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
        }
    }

    public override object FastCopy()
    {
        GerVersionedElement newObject = new GerVersionedElement();
        GerVersionedElement.FastCopy(this, newObject, this.pRef);
        return newObject;
    }

    public override object FastCopy(GerConfigElementReference pRef)
    {
        GerVersionedElement newObject = new GerVersionedElement();
        GerVersionedElement.FastCopy(this, newObject, pRef);
        return newObject;
    }

    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
    }

    public override void initialize()
    {
        base.initialize();
        // Runs after the base initialization. A new Anwenderdaten replaces any existing one and
        // gets a reference created from this element, so its pRef is already set when its own
        // initialize runs.
        this.Anwenderdaten = new Anwenderdaten();
        this.Anwenderdaten.pRef = this.CreateGerConfigElementReference();
        this.Anwenderdaten.initialize();
    }

    public int GetMaxVersionNr()
    {
        // Scans every index entry for this ConfigID and keeps the largest VersionNr. Because the
        // scan starts from 0, an empty index, or one with only numbers at or below 0, yields 0.
        // Example: entries numbered 1, 3 and 2 give 3.
        GerBasicReferenceList<GerIndexEntry> al = Workspace.getVersionIndex(ConfigID);
        int max = 0;
        foreach (GerIndexEntry i in al)
        {
            max = Math.Max(max, i.VersionNr);
        }
        return max;
    }

    public GerElementVersion GetVersion(int version)
    {
        GerBasicReferenceList<GerIndexEntry> al = Workspace.getVersionIndex(ConfigID);
        foreach (GerIndexEntry i in al)
        {
            // Returns the HardReference of the first entry with the requested number, cast to
            // GerElementVersion; when no entry matches, the result is null.
            if ((i.VersionNr == version))
            {
                return ((GerElementVersion)(i.HardReference));
            }
        }
        return null;
    }

    public GerElementVersion GetVersion(string versionEditor, Nullable<System.DateTime> versionDate)
    {
        GerBasicReferenceList<GerIndexEntry> al = Workspace.getVersionIndex(ConfigID);
        foreach (GerIndexEntry i in al)
        {
            // An entry matches only when both its date and its user equal the arguments. The first
            // such entry in index order wins, and the method returns null if none match.
            if (((i.VersionDate == versionDate) 
                        && (i.VersionUser == versionEditor)))
            {
                return ((GerElementVersion)(i.HardReference));
            }
        }
        return null;
    }

    public GerIndexEntry GetVersionIndexEntry(int version)
    {
        GerBasicReferenceList<GerIndexEntry> al = Workspace.getVersionIndex(ConfigID);
        foreach (GerIndexEntry i in al)
        {
            if ((i.VersionNr == version))
            {
                return i;
            }
        }
        return null;
    }

    public void AddVersion(GerConfigElementReference objectRef)
    {
        // Appends the reference only if Versions does not already contain it, so two calls with
        // the same reference leave a single entry. What counts as the same depends on the list's
        // Contains.
        if ((this.Versions.Contains(objectRef) == false))
        {
            this.Versions.Add(objectRef);
        }
    }

    protected override System.Type BaseType
    {
        get
        {
            return typeof(GerVersionedElement);
        }
    }

    protected override CoreIndexData CreateCoreIndexData()
    {
        CoreIndexData ret = base.CreateCoreIndexData();
        foreach (GerHistoryInfo historyInfo in this.History)
        {
            // History entries go in through deepCopy and version references through Copy, and both
            // are appended to the lists of the index data built by the base method.
            ret.History.Add(((GerHistoryInfo)(historyInfo.deepCopy())));
        }
        foreach (GerConfigElementReference reference in this.Versions)
        {
            ret.Versions.Add(reference.Copy());
        }
        // VersionCounter is the number of references in Versions, not the highest version number
        // in the workspace index. With three stored references it is 3, whatever numbers they
        // carry.
        ret.VersionCounter = this.Versions.Count;
        return ret;
    }
}
}
