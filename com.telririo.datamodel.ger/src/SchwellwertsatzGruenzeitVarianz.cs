/*
 * Holds a list of SchwellwertGruenzeitVarianz entries as a serializable threshold set. The list
 * getter creates an empty list on first read, and the setter reports each assignment through
 * change. FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy and then
 * appends a copy of each entry. getPrefix returns translated text for a fixed key, and
 * setDefaultAttributeValues sets Oitd to SchwellwertGruenzeitVarianz.OITD_QK_GRUENZEITVARIANZ.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Grünzeitvarianz</para>
/// <para>In diesem Schwellwertsatz werden die Grenzwerte SOLL, WARNING und ERROR für die genutzte Grünzeit-Varianz definiert.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzGruenzeitVarianz : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertGruenzeitVarianz> schwellwertListField;

    /// <summary>
    /// Reading never gives null: a null field is replaced by a new empty list, reported through
    /// change with null as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertGruenzeitVarianz> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertGruenzeitVarianz>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Target's list is extended, not replaced, so copies land after any existing entries. Each
    /// comes from FastCopy(pRef) and is cast to SchwellwertGruenzeitVarianz; a null entry throws.
    /// </summary>
    public static void FastCopy(SchwellwertsatzGruenzeitVarianz source, SchwellwertsatzGruenzeitVarianz target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertGruenzeitVarianz copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertGruenzeitVarianz) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Only with a non-null argument and a non-null source.pRef; the value stored is a copy of
        // source.pRef.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    public override object FastCopy()
    {
        SchwellwertsatzGruenzeitVarianz copy = new SchwellwertsatzGruenzeitVarianz();
        SchwellwertsatzGruenzeitVarianz.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzGruenzeitVarianz copy = new SchwellwertsatzGruenzeitVarianz();
        SchwellwertsatzGruenzeitVarianz.FastCopy(this, copy, pRef);
        return copy;
    }
    /// <summary>
    /// Returns the result of GerCoreObject.NlsTranslate for Prefix_SchwellwertsatzGruenzeitVarianz.
    /// </summary>
    public override string getPrefix()
    {
        return GerCoreObject.NlsTranslate("Prefix_SchwellwertsatzGruenzeitVarianz");
    }
    /// <summary>
    /// Base defaults are applied first, so this Oitd replaces any value they set.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.Oitd = SchwellwertGruenzeitVarianz.OITD_QK_GRUENZEITVARIANZ;
    }
    public override void initialize()
    {
        base.initialize();
    }

}
}
