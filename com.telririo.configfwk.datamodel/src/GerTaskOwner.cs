/*
 * Holds an owner name, a change date and an integer new-state value as an XML-serializable core
 * object, and each setter hands the property name with the old and new value to change. The static
 * FastCopy copies the base part first. It then copies the three values through the setters, so
 * change is also called on the target for each one. The two instance FastCopy overloads create the
 * empty target and differ only in which reference they pass on.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GerTaskOwner : 
    GerCoreObject
{
    
    private string ownerField;
    
    private System.DateTime changeDateField;
    
    private int newStateField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Owner
    {
        get
        {
            return this.ownerField;
        }
        set
        {
            // The previous value is captured before the assignment so that change receives both
            // the old and the new value; the other setters follow the same pattern.
            object oldValue = ownerField;
            this.ownerField = value;
            change("Owner", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime ChangeDate
    {
        get
        {
            return this.changeDateField;
        }
        set
        {
            object oldValue = changeDateField;
            this.changeDateField = value;
            change("ChangeDate", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NewState
    {
        get
        {
            return this.newStateField;
        }
        set
        {
            object oldValue = newStateField;
            this.newStateField = value;
            change("NewState", oldValue, value);
        }
    }

    public static void FastCopy(GerTaskOwner source, GerTaskOwner target, GerConfigElementReference pRef)
    {
        GerCoreObject.FastCopy(source, target, pRef);
        target.Owner = source.Owner;
        target.ChangeDate = source.ChangeDate;
        target.NewState = source.NewState;
        // Here the reference argument only acts as a switch. When it and source.pRef are both
        // non-null, the target gets its own FastCopy of the source's reference rather than the
        // argument itself, and a null argument skips this step.
        if (pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }

    public override object FastCopy()
    {
        GerTaskOwner newObject = new GerTaskOwner();
        GerTaskOwner.FastCopy(this, newObject, this.pRef);
        return newObject;
    }

    public override object FastCopy(GerConfigElementReference pRef)
    {
        GerTaskOwner newObject = new GerTaskOwner();
        GerTaskOwner.FastCopy(this, newObject, pRef);
        return newObject;
    }

    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
    }

    public override void initialize()
    {
        base.initialize();
    }
}
}
