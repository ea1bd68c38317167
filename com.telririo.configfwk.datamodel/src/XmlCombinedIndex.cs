/*
 * Holds a list of XmlCombinedIndexEntry objects for XML serialization, and the getter creates an
 * empty list when none is set.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class XmlCombinedIndex
{
    
    private CoreList<XmlCombinedIndexEntry> entriesField;

    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreList<XmlCombinedIndexEntry> Entries
    {
        get
        {
            if ((this.entriesField == null))
            {
                this.entriesField = new CoreList<XmlCombinedIndexEntry>();
            }
            return this.entriesField;
        }
        set
        {
            // The setter accepts null, and the next read of Entries then replaces it with a new
            // empty list.
            this.entriesField = value;
        }
    }

    public static void FastCopy(XmlCombinedIndex source, XmlCombinedIndex target)
    {
        if ((source.Entries != null))
        {
            foreach (XmlCombinedIndexEntry entry in source.Entries)
            {
                // Each source entry is appended to the target list as it is, without being copied,
                // after any entries the target already holds.
                target.Entries.Add(entry);
            }
        }
    }

    public virtual object FastCopy()
    {
        XmlCombinedIndex newObject = new XmlCombinedIndex();
        XmlCombinedIndex.FastCopy(this, newObject);
        return newObject;
    }
}
}
