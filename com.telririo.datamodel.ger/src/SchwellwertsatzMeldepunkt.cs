/*
 * Holds a list of SchwellwertMeldepunkt entries as a serializable threshold set. The list getter
 * creates an empty list on first read, and the setter reports each assignment through change.
 * FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy, then appends a copy
 * of each entry, and that copy runs the entry's own field-by-field FastCopy. getPrefix returns
 * translated text for a fixed key.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Verkehrsbeeinflussung an Meldepunkten</para>
/// <para>In diesem Schwellwertsatz werden die Schwellwerte für Soll (OCIT_D_SCG), Warning (OCIT_D_WCG) und Error (OCIT_D_ECG) bei Überprüfung der Abweichung bei Telegrammen, Fahrzeit und Notanmeldungen angegeben.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzMeldepunkt : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertMeldepunkt> schwellwertListField;

    /// <summary>
    /// Never null on read: a null field becomes a new empty list, reported through change with null
    /// as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertMeldepunkt> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertMeldepunkt>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Target's list is not cleared, so copies follow its existing entries. Each is made by
    /// FastCopy(pRef) and cast to SchwellwertMeldepunkt; a null entry throws.
    /// </summary>
    public static void FastCopy(SchwellwertsatzMeldepunkt source, SchwellwertsatzMeldepunkt target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertMeldepunkt copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertMeldepunkt) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Copies source.pRef into target only when the argument and source.pRef are both non-null.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    public override object FastCopy()
    {
        SchwellwertsatzMeldepunkt copy = new SchwellwertsatzMeldepunkt();
        SchwellwertsatzMeldepunkt.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzMeldepunkt copy = new SchwellwertsatzMeldepunkt();
        SchwellwertsatzMeldepunkt.FastCopy(this, copy, pRef);
        return copy;
    }
    /// <summary>
    /// Returns what GerCoreObject.NlsTranslate gives for Prefix_SchwellwertsatzMeldepunkt.
    /// </summary>
    public override string getPrefix()
    {
        return GerCoreObject.NlsTranslate("Prefix_SchwellwertsatzMeldepunkt");
    }
}
}
