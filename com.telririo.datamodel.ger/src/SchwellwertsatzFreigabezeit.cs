/*
 * Holds a list of SchwellwertFreigabezeit entries as a serializable threshold set. The list getter
 * creates an empty list on first read, and the setter reports each assignment through change.
 * FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy, then appends a copy
 * of each entry to the target. getPrefix returns translated text for a fixed key, and
 * setDefaultAttributeValues sets Oitd to SchwellwertFreigabezeit.OITD_QK_FREIGABE.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Freigabezeiten bei Verkehrsbeeinflussung</para>
/// <para>In diesem Schwellwertsatz werden die Grenzwerte SOLL, WARNING und ERROR für die per OEV-Anmeldung genutzte Freigabezeit definiert.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzFreigabezeit : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertFreigabezeit> schwellwertListField;

    /// <summary>
    /// Never yields null: the first read on a null field builds an empty list and calls change with
    /// null as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertFreigabezeit> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertFreigabezeit>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Copies are appended after whatever target's list already holds, in source order. Each is
    /// made by FastCopy(pRef) and cast to SchwellwertFreigabezeit; a null entry throws.
    /// </summary>
    public static void FastCopy(SchwellwertsatzFreigabezeit source, SchwellwertsatzFreigabezeit target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertFreigabezeit copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertFreigabezeit) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Sets target.pRef to a copy of source.pRef, and only if both the argument and source.pRef
        // are non-null.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    public override object FastCopy()
    {
        SchwellwertsatzFreigabezeit copy = new SchwellwertsatzFreigabezeit();
        SchwellwertsatzFreigabezeit.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzFreigabezeit copy = new SchwellwertsatzFreigabezeit();
        SchwellwertsatzFreigabezeit.FastCopy(this, copy, pRef);
        return copy;
    }
    /// <summary>
    /// Returns what GerCoreObject.NlsTranslate yields for Prefix_SchwellwertsatzFreigabezeit.
    /// </summary>
    public override string getPrefix()
    {
        return GerCoreObject.NlsTranslate("Prefix_SchwellwertsatzFreigabezeit");
    }
    /// <summary>
    /// The base call comes first, so the Oitd set here wins over any base default.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.Oitd = SchwellwertFreigabezeit.OITD_QK_FREIGABE;
    }
    public override void initialize()
    {
        base.initialize();
    }

}
}
