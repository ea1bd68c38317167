/*
 * Holds a list of SchwellwertAnfoWartezeit entries as a serializable threshold set. The list
 * getter creates an empty list on first read, and the setter reports each assignment through
 * change. FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy, then
 * appends a copy of every entry. setDefaultAttributeValues sets Oitd to the entry class's
 * OITD_QK_ANFOWARTE code.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Anmeldewartezeit</para>
/// <para>In diesem Schwellwertsatz werden die Grenzwerte SOLL, WARNING und ERROR für die per OEV-Anmeldung genutzte Anmeldewartezeit definiert.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzAnfoWartezeit : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertAnfoWartezeit> schwellwertListField;

    /// <summary>
    /// Never returns null: a first read on a null field creates an empty list and calls change with
    /// null as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertAnfoWartezeit> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertAnfoWartezeit>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Appends to target's list without clearing it, so existing entries stay ahead of the copies,
    /// which keep source order. Each copy comes from FastCopy(pRef) and is cast back to
    /// SchwellwertAnfoWartezeit; a null entry throws when FastCopy is called on it.
    /// </summary>
    public static void FastCopy(SchwellwertsatzAnfoWartezeit source, SchwellwertsatzAnfoWartezeit target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertAnfoWartezeit copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertAnfoWartezeit) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Stores a copy of source.pRef, and only when both the argument and source.pRef are
        // non-null.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    public override object FastCopy()
    {
        SchwellwertsatzAnfoWartezeit copy = new SchwellwertsatzAnfoWartezeit();
        SchwellwertsatzAnfoWartezeit.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzAnfoWartezeit copy = new SchwellwertsatzAnfoWartezeit();
        SchwellwertsatzAnfoWartezeit.FastCopy(this, copy, pRef);
        return copy;
    }
    /// <summary>
    /// Base defaults run first, so this Oitd replaces any value they assigned.
    /// </summary>
    public override void setDefaultAttributeValues()
    {
        base.setDefaultAttributeValues();
        this.Oitd = SchwellwertAnfoWartezeit.OITD_QK_ANFOWARTE;
    }
    public override void initialize()
    {
        base.initialize();
    }

}
}
