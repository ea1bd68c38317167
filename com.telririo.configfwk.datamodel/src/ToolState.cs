/*
 * Records a tool's name and version together with a status map of string entries held in a
 * GerHashedList, and each setter and the first read of Status report to change. FastCopy copies
 * the base part and both strings, then rebuilds the status entries in the target one by one.
 * Finally it gives the target its own copy of source.pRef when both that and the argument are
 * non-null.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ToolState : 
    GerCoreObject
{
    
    private string toolNameField;
    
    private string toolVersionField;
    
    private GerHashedList<GerHashedListEntryOfStringString> statusField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ToolName
    {
        get
        {
            return this.toolNameField;
        }
        set
        {
            object oldValue = toolNameField;
            this.toolNameField = value;
            change("ToolName", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ToolVersion
    {
        get
        {
            return this.toolVersionField;
        }
        set
        {
            object oldValue = toolVersionField;
            this.toolVersionField = value;
            change("ToolVersion", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Entry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerHashedList<GerHashedListEntryOfStringString> Status
    {
        get
        {
            if ((this.statusField == null))
            {
                this.statusField = new GerHashedList<GerHashedListEntryOfStringString>();
                change("Status", null, this.statusField);
            }
            return this.statusField;
        }
        set
        {
            object oldValue = statusField;
            this.statusField = value;
            change("Status", oldValue, value);
        }
    }

    public static void FastCopy(ToolState source, ToolState target, GerConfigElementReference pRef)
    {
        GerCoreObject.FastCopy(source, target, pRef);
        target.ToolName = source.ToolName;
        target.ToolVersion = source.ToolVersion;
        if ((source.Status != null))
        {
            foreach (GerHashedListEntryOfStringString entry in source.Status)
            {
                // Key and Value are read through reflection on the entry's runtime type rather
                // than through the typed entry.
                object key = entry.GetType().GetProperty("Key").GetValue(entry, null);
                object value = entry.GetType().GetProperty("Value").GetValue(entry, null);
                // Keys or values that are references are replaced by their FastCopy, and core
                // objects by FastCopy with pRef. Plain strings pass through unchanged.
                if ((key is GerBasicReference))
                {
                    key = ((GerBasicReference)(key)).FastCopy();
                }
                if ((value is GerBasicReference))
                {
                    value = ((GerBasicReference)(value)).FastCopy();
                }
                if ((key is GerCoreObject))
                {
                    key = ((GerCoreObject)(key)).FastCopy(pRef);
                }
                if ((value is GerCoreObject))
                {
                    value = ((GerCoreObject)(value)).FastCopy(pRef);
                }
                // A key already present in the target has its value overwritten with SetValue
                // instead of a second Add. So duplicate keys in the source, or a target that
                // already holds entries, end with the last value copied.
                if (target.Status.ContainsKey(key))
                {
                    target.Status.SetValue(key, value);
                }
                else
                {
                    target.Status.Add(key, value);
                }
            }
        }
        if (((pRef != null) 
                    && (source.pRef != null)))
        {
            target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
        }
    }

    public override object FastCopy()
    {
        ToolState newObject = new ToolState();
        ToolState.FastCopy(this, newObject, this.pRef);
        return newObject;
    }

    public override object FastCopy(GerConfigElementReference pRef)
    {
        ToolState newObject = new ToolState();
        ToolState.FastCopy(this, newObject, pRef);
        return newObject;
    }
}
}
