/*
 * Holds a list of SchwellwertDetektor entries as a serializable threshold set. The list getter
 * creates an empty list on first read, and the setter reports each assignment through change.
 * FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy and then appends a
 * copy of each entry. getPrefix returns translated text for a fixed key, and
 * setDefaultAttributeValues sets Oitd to SchwellwertDetektor.OITD_QK_DET.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Verkehrsbeeinflussung am Detektor</para>
/// <para>In diesem Schwellwertsatz werden die Schwellwerte für Soll (OCIT_D_SCG), Warning (OCIT_D_WCG) und Error (OCIT_D_ECG) angegeben.
///  Diese Schwellwerte sind jeweils einem Datenpool (Detektorschwellwert) zugeordnet</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzDetektor : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertDetektor> schwellwertListField;

    /// <summary>
    /// Never null on read: a null field is replaced by a new empty list, and change is called with
    /// null as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertDetektor> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertDetektor>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Target's list is not cleared, so copies follow any entries it already holds. Every copy
    /// comes from FastCopy(pRef) and is cast to SchwellwertDetektor; a null entry would throw.
    /// </summary>
    public static void FastCopy(SchwellwertsatzDetektor source, SchwellwertsatzDetektor target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertDetektor copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertDetektor) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Copies source.pRef only when the argument and source.pRef are both non-null; the
        // argument itself is never stored.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    public override object FastCopy()
    {
        SchwellwertsatzDetektor copy = new SchwellwertsatzDetektor();
        SchwellwertsatzDetektor.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzDetektor copy = new SchwellwertsatzDetektor();
        SchwellwertsatzDetektor.FastCopy(this, copy, pRef);
        return copy;
    }
    /// <summary>
    /// Returns whatever GerCoreObject.NlsTranslate gives for the key
    /// Prefix_SchwellwertsatzDetektor.
    /// </summary>
    public override string getPrefix()
    {
        return GerCoreObject.NlsTranslate("Prefix_SchwellwertsatzDetektor");
    }
    /// <summary>
    /// Runs after the base defaults, so this Oitd overrides any value set there.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.Oitd = SchwellwertDetektor.OITD_QK_DET;
    }
    public override void initialize()
    {
        base.initialize();
    }

}
}
