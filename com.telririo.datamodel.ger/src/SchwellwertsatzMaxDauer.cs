/*
 * Holds a list of SchwellwertMaxDauer entries as a serializable threshold set. The list getter
 * creates an empty list on first read, and the setter reports each assignment through change. The
 * static FastCopy copies the inherited part through AbstractSchwellwertsatz.FastCopy, then appends
 * a copy of every entry. Both instance overloads create a new object and delegate to it.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für maximale Dauer bei Notanmeldung</para>
/// <para>In diesem Schwellwertsatz wird die maximale Laufzeit bis zur Abmeldung bei Signalgebern im Überwachungsmodus im Falle von Notanmeldungen definiert.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertsatzMaxDauer : AbstractSchwellwertsatz {
    
    private GerBasicList<SchwellwertMaxDauer> schwellwertListField;

    /// <summary>
    /// Never returns null: the first read on a null field creates an empty list and calls change
    /// with null as the old value.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SchwellwertMaxDauer> SchwellwertList {
        get { if(schwellwertListField == null){ schwellwertListField = new GerBasicList<SchwellwertMaxDauer>(); change("SchwellwertList", null, schwellwertListField);} return this.schwellwertListField; }
        set { Object oldValue = this.schwellwertListField; this.schwellwertListField = value; change("SchwellwertList", oldValue, value);}
    }

    /// <summary>
    /// Appends copies after any entries already in target's list, keeping source order. Each copy
    /// comes from FastCopy(pRef) and is cast to SchwellwertMaxDauer; a null entry throws.
    /// </summary>
    public static void FastCopy(SchwellwertsatzMaxDauer source, SchwellwertsatzMaxDauer target, GerConfigElementReference pRef)
    {
        AbstractSchwellwertsatz.FastCopy(source, target, pRef);
        if (source.SchwellwertList != null)
        {
            foreach (SchwellwertMaxDauer copyElement in source.SchwellwertList)
            {
                target.SchwellwertList.Add((SchwellwertMaxDauer) ((GerCoreObject)copyElement).FastCopy(pRef));
            }
        }
        // Runs only when both pRef values are non-null, and stores a copy of source.pRef.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    /// <summary>
    /// Uses this.pRef for the nested copies.
    /// </summary>
    public override object FastCopy()
    {
        SchwellwertsatzMaxDauer copy = new SchwellwertsatzMaxDauer();
        SchwellwertsatzMaxDauer.FastCopy(this, copy, this.pRef);
        return copy;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertsatzMaxDauer copy = new SchwellwertsatzMaxDauer();
        SchwellwertsatzMaxDauer.FastCopy(this, copy, pRef);
        return copy;
    }
}
}
