/*
 * Stores the two strings RtfKlasse and RtfName as a core object whose setters pass the name, old
 * value and new value to change. FastCopy runs the base copy, then copies the two strings through
 * the setters. It then gives the target a separate copy of source.pRef when both the argument and
 * source.pRef are non-null.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RtfKlassenZuordnung : 
    GerCoreObject
{
    
    private string rtfKlasseField;
    
    private string rtfNameField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RtfKlasse
    {
        get
        {
            return this.rtfKlasseField;
        }
        set
        {
            object oldValue = rtfKlasseField;
            this.rtfKlasseField = value;
            change("RtfKlasse", oldValue, value);
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RtfName
    {
        get
        {
            return this.rtfNameField;
        }
        set
        {
            object oldValue = rtfNameField;
            this.rtfNameField = value;
            change("RtfName", oldValue, value);
        }
    }

    public static void FastCopy(RtfKlassenZuordnung source, RtfKlassenZuordnung target, GerConfigElementReference pRef)
    {
        GerCoreObject.FastCopy(source, target, pRef);
        target.RtfKlasse = source.RtfKlasse;
        target.RtfName = source.RtfName;
        if (((pRef != null) 
                    && (source.pRef != null)))
        {
            target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
        }
    }

    public override object FastCopy()
    {
        RtfKlassenZuordnung newObject = new RtfKlassenZuordnung();
        // This overload passes the object's own pRef, so a source that has a reference always
        // yields a target with a copy of it. The other overload lets the caller skip that step by
        // passing null.
        RtfKlassenZuordnung.FastCopy(this, newObject, this.pRef);
        return newObject;
    }

    public override object FastCopy(GerConfigElementReference pRef)
    {
        RtfKlassenZuordnung newObject = new RtfKlassenZuordnung();
        RtfKlassenZuordnung.FastCopy(this, newObject, pRef);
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
