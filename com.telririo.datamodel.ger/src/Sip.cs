/*
 * Sip extends Nap with one byte setting, BytesBefehlsrichtung, which takes part in change
 * reporting, copying and defaulting. Its static FastCopy runs Nap.FastCopy first, then copies the
 * byte, and finally copies source.pRef when both the argument and source.pRef are non-null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telririo.Translation;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.SerializableAttribute()]
public class Sip : Nap {
    
    private byte bytesBefehlsrichtungField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte BytesBefehlsrichtung {
        get {
            return this.bytesBefehlsrichtungField;
        }
        set {
            // Passes the old and new byte to change on every assignment.
            Object __oldval = this.bytesBefehlsrichtungField;
            this.bytesBefehlsrichtungField = value;
            change("BytesBefehlsrichtung", __oldval, value);
        }
    }
    public static void FastCopy(Sip source, Sip target, GerConfigElementReference pRef)
    {
        Nap.FastCopy(source, target, pRef);
        target.BytesBefehlsrichtung = source.BytesBefehlsrichtung;
        // The pRef argument only gates this step; the copy is taken from source.pRef.
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    public override object FastCopy()
    {
        var target = new Sip();
        Sip.FastCopy(this, target, this.pRef);
        return target;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new Sip();
        Sip.FastCopy(this, target, pRef);
        return target;
    }
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        // Set to 0 after the Nap defaults.
        this.BytesBefehlsrichtung = 0;
    }
    public override void initialize()
    {
        base.initialize();
    }
}
}
