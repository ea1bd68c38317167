/*
 * Holds one NotAnforderung entry as an XML-serializable object: an Art value, a DetRef reference,
 * two nullable int values with a _100ms suffix and a nullable Position, each setter reporting
 * through change. FastCopy duplicates the entry including its reference, and
 * setDefaultAttributeValues resets it to Art KEINE_0, zero for both _100ms values and no reference
 * or position.
 */
using com.telririo.configfwk.datamodel;
using Annotations = Telririo.Annotations;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
[XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
public class NotAnforderung : com.telririo.configfwk.datamodel.GerBasicObject {
    
    private NotAnforderungsArt artField;
    
    private System.Nullable<int> belegungsdauer_100msField;
    
    private com.telririo.configfwk.datamodel.GerConfigObjectReference detRefField;
    
    private System.Nullable<double> positionField;
    
    private System.Nullable<int> verzoegerungszeit_100msField;
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NotAnforderungsArt Art {
        get {
            return this.artField;
        }
        set {
            object oldValue = this.artField;
            this.artField = value;
            change("Art", oldValue, value);
        }
    }
    
    /// <summary>
    /// With IsNullable set, a null value is written as an xsi:nil element rather than omitted; the
    /// same holds for Position and Verzoegerungszeit_100ms.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<int> Belegungsdauer_100ms {
        get {
            return this.belegungsdauer_100msField;
        }
        set {
            object oldValue = this.belegungsdauer_100msField;
            this.belegungsdauer_100msField = value;
            change("Belegungsdauer_100ms", oldValue, value);
        }
    }
    
    /// <summary>
    /// The attribute names KnotenGv as the element type and Detektor as the object type this
    /// reference points to.
    /// </summary>
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
    public com.telririo.configfwk.datamodel.GerConfigObjectReference DetRef {
        get {
            return this.detRefField;
        }
        set {
            object oldValue = this.detRefField;
            this.detRefField = value;
            change("DetRef", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<double> Position {
        get {
            return this.positionField;
        }
        set {
            object oldValue = this.positionField;
            this.positionField = value;
            change("Position", oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<int> Verzoegerungszeit_100ms {
        get {
            return this.verzoegerungszeit_100msField;
        }
        set {
            object oldValue = this.verzoegerungszeit_100msField;
            this.verzoegerungszeit_100msField = value;
            change("Verzoegerungszeit_100ms", oldValue, value);
        }
    }

    /// <summary>
    /// Values and nullables are assigned directly; DetRef is copied with its own FastCopy only when
    /// present, so a null source DetRef leaves target's as it was. Unlike NetzVersion, pRef goes to
    /// the base copy unchanged, and target.pRef is taken from source.pRef only when both it and the
    /// argument are non-null.
    /// </summary>
    public static void FastCopy(NotAnforderung source, NotAnforderung target, GerConfigElementReference pRef)
    {
        com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

        target.Art = source.Art;
        target.Belegungsdauer_100ms = source.Belegungsdauer_100ms;

        if (source.DetRef != null)
        {
            target.DetRef = (GerConfigObjectReference)source.DetRef.FastCopy();
        }

        target.Position = source.Position;
        target.Verzoegerungszeit_100ms = source.Verzoegerungszeit_100ms;
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }

    /// <summary>
    /// Passes this.pRef, so the copy keeps the parent reference whenever this object has one.
    /// </summary>
    public override object FastCopy()
    {
        NotAnforderung target = new NotAnforderung();
        FastCopy(this, target, this.pRef);
        return target;
    }

    /// <summary>
    /// The argument only gates the last step of the static copy: with null, target.pRef is not set
    /// there.
    /// </summary>
    public override object FastCopy(GerConfigElementReference pRef)
    {
        NotAnforderung target = new NotAnforderung();
        FastCopy(this, target, pRef);

        return target;
    }

    /// <summary>
    /// Afterwards DetRef and Position are null while both _100ms values are 0 rather than null, so
    /// they serialize as 0 and Position as nil.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.DetRef = null;
        this.Art = NotAnforderungsArt.KEINE_0;
        this.Belegungsdauer_100ms = 0;
        this.Verzoegerungszeit_100ms = 0;
        this.Position = null;
    }

    public override void initialize()
    {
        base.initialize();
    }
}
}
