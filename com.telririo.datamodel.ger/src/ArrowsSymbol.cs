/*
 * Holds an angle and an arrow combination as XML-serialized properties of a core data-model
 * object. Each setter passes the property name, the old value and the new value to the inherited
 * change method. The static FastCopy copies the base state first, then both values, then a copy of
 * the reference. Both instance FastCopy overloads create an empty ArrowsSymbol and hand it to the
 * static method. Before binary deserialization, Arrows is reset to the same default the field
 * initializer gives.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;

namespace com.telririo.datamodel.ger {
    #region 'ArrowsSymbol'.

[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
[XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]

public class ArrowsSymbol : com.telririo.configfwk.datamodel.GerCoreObject {

    private int angleField;

    /// <summary>
    /// Streight_2 is the default. OnDeserializing sets it again because formatter deserialization
    /// runs neither constructors nor field initializers.
    /// </summary>
    private ArrowsCombination arrowsField = ArrowsCombination.Streight_2;

    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Angle {
        get {
            return this.angleField;
        }
        set {
            // The old value is captured before the field is overwritten, so change receives both
            // states.
            object _oldValue = this.angleField;
            this.angleField = value;
            this.change("Angle", _oldValue, value);
        }
    }
    
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ArrowsCombination Arrows {
        get {
            return this.arrowsField;
        }
        set {
            object _oldValue = this.arrowsField;
            this.arrowsField = value;
            this.change("Arrows", _oldValue, value);
        }
    }

    /// <summary>
    /// The base part is copied first, so the values set below are not overwritten by it.
    /// </summary>
    static public void FastCopy(ArrowsSymbol source, ArrowsSymbol target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {

        com.telririo.configfwk.datamodel.GerCoreObject.FastCopy( (com.telririo.configfwk.datamodel.GerCoreObject)source,(com.telririo.configfwk.datamodel.GerCoreObject)target,pRef);

        target.Angle = source.Angle;

        target.Arrows = source.Arrows;

        // A reference is copied only when both the argument and source.pRef are non-null.
        // Otherwise this line leaves target.pRef untouched.
        if (pRef != null && source.pRef != null) {
            target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy());
        }
    }

    override public Object FastCopy() {
        ArrowsSymbol target = new ArrowsSymbol();
        FastCopy(this,target,pRef);
        return target;
    }

    /// <summary>
    /// At this level the argument only acts as a switch: the copied reference always comes from
    /// source.pRef.
    /// </summary>
    override public Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
    {
        ArrowsSymbol target = new ArrowsSymbol();
        FastCopy(this,target,pRef);
        return target;
    }

    [System.Runtime.Serialization.OnDeserializing()]
    void OnDeserializing(StreamingContext c) {
        // This runs before the stored values are applied, so a stored Arrows value replaces this
        // default. Going through the setter also calls change.
        this.Arrows = com.telririo.datamodel.ger.ArrowsCombination.Streight_2;
    }

    /// <summary>
    /// Angle 90 gives "ArrowsSymbol:Angle=90,Arrows=" followed by the enum member name.
    /// </summary>
    public override String ToString()
    {
        return "ArrowsSymbol:Angle=" + Angle.ToString() +
               ",Arrows=" + Arrows.ToString();
    }
}

#endregion
}
