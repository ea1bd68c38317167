/*
 * Holds one set of meldepunkt threshold values as a serializable configuration object: integer
 * limits, a jagged integer array, two keyed tuple lists and a reference to an OevRichtung object.
 * Every setter stores the new value and then calls change with the property name, the old value
 * and the new value. The two list getters create an empty list on first read and report that
 * through change as well. The static FastCopy lets AbstractSchwellwert copy the inherited state,
 * then writes this class's values into the target through its setters. The two instance FastCopy
 * overloads build a fresh object and delegate to that static method.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk;

namespace com.telririo.datamodel.ger
{
/// <summary>
/// <para>Gerätedatenmodell: Schwellwert für Verkehrsbeeinflussung an Meldepunkten</para>
/// <para>In der Objektklasse SchwellwertMeldepunkt werden die zulässigen Grenzwerte für Notanmeldungen, die Telegrammhäufigkeit und die Fahrzeit am Meldepunkt der entsprechenden Richtung eines OEVs (siehe auch Objektklasse OevRichtung) definiert.
///  Über die referenzierte OEV-Richtung wird dann ein Meldepunkt genau definiert.
///  Des Weiteren werden hier der Toleranzwert für Min-Max-Zugriffe und die Toleranz für die Fahrzeiten durch Ausreißer-Filterung festgelegt.</para>
/// </summary>
[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace="http://telririo.com/datamodel/ger")]
[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class SchwellwertMeldepunkt : AbstractSchwellwert {
    
    private int abweichung_ProzentField;
    
    private int toleranzwertMinMaxField;
    
    private int[][] deltaTelegrammeField;
    
    private int maxDeltaFahrzeit_ProzentField;
    
    private int minDeltaFahrzeitProzentField;
    
    private int toleranzFahrzeitProzentField;
    
    private int maxNotanmeldungenField;
    
    private GerHashedList<GerHashtableEntryOfInt32Int32> maxTelegrammeProMPField;
    
    private GerHashedList<GerHashtableEntryOfInt32Int32> minTelegrammeProMPField;
    
    private GerConfigObjectReference oevRichtungRefField;

    /// <summary>
    /// Each setter boxes the old value before overwriting the field, so change receives the
    /// previous and the new value even for int properties; assigning an equal value still calls
    /// change.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Abweichung_Prozent {
        get { return this.abweichung_ProzentField; }
        set { Object oldValue = this.abweichung_ProzentField; this.abweichung_ProzentField = value; change("Abweichung_Prozent", oldValue, value);}
    }
    
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ToleranzwertMinMax {
        get { return this.toleranzwertMinMaxField; }
        set { Object oldValue = this.toleranzwertMinMaxField; this.toleranzwertMinMaxField = value; change("ToleranzwertMinMax", oldValue, value);}
    }
    
    /// <summary>
    /// Serialized as one element holding an ArrayOfInt element per inner array; the second
    /// XmlArrayItem, at NestingLevel 1, applies to the ints inside each inner array.
    /// </summary>
    [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("ArrayOfInt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, NestingLevel=1)]
    public int[][] DeltaTelegramme {
        get { return this.deltaTelegrammeField; }
        set { Object oldValue = this.deltaTelegrammeField; this.deltaTelegrammeField = value; change("DeltaTelegramme", oldValue, value);}
    }
    
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int MaxDeltaFahrzeit_Prozent {
        get { return this.maxDeltaFahrzeit_ProzentField; }
        set { Object oldValue = this.maxDeltaFahrzeit_ProzentField; this.maxDeltaFahrzeit_ProzentField = value; change("MaxDeltaFahrzeit_Prozent", oldValue, value);}
    }
    
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int MinDeltaFahrzeitProzent {
        get { return this.minDeltaFahrzeitProzentField; }
        set { Object oldValue = this.minDeltaFahrzeitProzentField; this.minDeltaFahrzeitProzentField = value; change("MinDeltaFahrzeitProzent", oldValue, value);}
    }
    
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ToleranzFahrzeitProzent {
        get { return this.toleranzFahrzeitProzentField; }
        set { Object oldValue = this.toleranzFahrzeitProzentField; this.toleranzFahrzeitProzentField = value; change("ToleranzFahrzeitProzent", oldValue, value);}
    }
    
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int MaxNotanmeldungen {
        get { return this.maxNotanmeldungenField; }
        set { Object oldValue = this.maxNotanmeldungenField; this.maxNotanmeldungenField = value; change("MaxNotanmeldungen", oldValue, value);}
    }
    
    /// <summary>
    /// Never returns null: a first read on a null field creates an empty list and calls change with
    /// null as the old value, so even a read can trigger change. Entries are written as Tuple
    /// elements.
    /// </summary>
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerHashedList<GerHashtableEntryOfInt32Int32> MaxTelegrammeProMP {
        get { if(maxTelegrammeProMPField == null){ maxTelegrammeProMPField = new GerHashedList<GerHashtableEntryOfInt32Int32>(); change("MaxTelegrammeProMP", null, maxTelegrammeProMPField);} return this.maxTelegrammeProMPField; }
        set { Object oldValue = this.maxTelegrammeProMPField; this.maxTelegrammeProMPField = value; change("MaxTelegrammeProMP", oldValue, value);}
    }
    
    [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerHashedList<GerHashtableEntryOfInt32Int32> MinTelegrammeProMP {
        get { if(minTelegrammeProMPField == null){ minTelegrammeProMPField = new GerHashedList<GerHashtableEntryOfInt32Int32>(); change("MinTelegrammeProMP", null, minTelegrammeProMPField);} return this.minTelegrammeProMPField; }
        set { Object oldValue = this.minTelegrammeProMPField; this.minTelegrammeProMPField = value; change("MinTelegrammeProMP", oldValue, value);}
    }

    /// <summary>
    /// The getter creates nothing here, so unlike the two lists this property can be null.
    /// </summary>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="OevRichtung")]
    public GerConfigObjectReference OevRichtungRef {
        get { return this.oevRichtungRefField; }
        set { Object oldValue = this.oevRichtungRefField; this.oevRichtungRefField = value; change("OevRichtungRef", oldValue, value);}
    }

    /// <summary>
    /// These are public static ints, not const or readonly, so any code can reassign them and every
    /// reader then sees the new value.
    /// </summary>
    public static int OITD_QK_FAHRZEIT = 60421;
    public static int OITD_QK_MP_NOTANMELDER = 60422;
    public static int OITD_QK_MP_ANZ = 60423;
    public static int OITD_QK_MP_DIFF = 60424;
    public static int OITD_QK_MP_DELTA = 60425;

    /// <summary>
    /// Evaluates to -1111, since 0x457 is 1111.
    /// </summary>
    public static int OEV_MP = -1 * 0x457;

    /// <summary>
    /// Copies source into target without clearing target first. Scalars and OevRichtungRef are
    /// overwritten, but entries already in target's tuple lists stay, and a source key that matches
    /// one of them replaces its value.
    /// </summary>
    public static void FastCopy(SchwellwertMeldepunkt source, SchwellwertMeldepunkt target, GerConfigElementReference pRef)
    {
        AbstractSchwellwert.FastCopy(source, target, pRef);
        target.Abweichung_Prozent = source.Abweichung_Prozent;
        target.ToleranzwertMinMax = source.ToleranzwertMinMax;
        // Assigns the same int[][] instance, since arrays are reference types, so later edits to
        // the inner arrays through either object show up in both.
        target.DeltaTelegramme = source.DeltaTelegramme;
        target.MaxDeltaFahrzeit_Prozent = source.MaxDeltaFahrzeit_Prozent;
        target.MinDeltaFahrzeitProzent = source.MinDeltaFahrzeitProzent;
        target.ToleranzFahrzeitProzent = source.ToleranzFahrzeitProzent;
        target.MaxNotanmeldungen = source.MaxNotanmeldungen;
        // Always true, because the getter creates an empty list on a null field and calls change
        // on source; an empty list just makes the loop do nothing.
        if (source.MaxTelegrammeProMP != null)
        {
            foreach (GerHashtableEntryOfInt32Int32 entry in source.MaxTelegrammeProMP)
            {
                // Key and Value are read by reflection as object, so the checks below test the
                // runtime type; a value of any other type is passed on as read.
                object entryKey = entry.GetType().GetProperty("Key").GetValue(entry, null);
                object entryValue = entry.GetType().GetProperty("Value").GetValue(entry, null);
                // Reference parts are duplicated with the parameterless FastCopy and core objects
                // with FastCopy(pRef); the checks run in sequence, so later ones see the result of
                // earlier ones.
                if (entryKey is GerBasicReference)
                {
                    entryKey = ((GerBasicReference)entryKey).FastCopy();
                }
                if (entryValue is GerBasicReference)
                {
                    entryValue = ((GerBasicReference)entryValue).FastCopy();
                }
                if (entryKey is GerCoreObject)
                {
                    entryKey = ((GerCoreObject)entryKey).FastCopy(pRef);
                }
                if (entryValue is GerCoreObject)
                {
                    entryValue = ((GerCoreObject)entryValue).FastCopy(pRef);
                }
                // Checked on the copied key. For example, if source holds (3, 10) and target
                // already holds (3, 7), SetValue leaves target with (3, 10) and no second entry.
                if (target.MaxTelegrammeProMP.ContainsKey(entryKey))
                {
                    target.MaxTelegrammeProMP.SetValue(entryKey, entryValue);
                }
                else
                {
                    target.MaxTelegrammeProMP.Add(entryKey, entryValue);
                }
            }
        }
        if (source.MinTelegrammeProMP != null)
        {
            foreach (GerHashtableEntryOfInt32Int32 entry in source.MinTelegrammeProMP)
            {
                object entryKey = entry.GetType().GetProperty("Key").GetValue(entry, null);
                object entryValue = entry.GetType().GetProperty("Value").GetValue(entry, null);
                if (entryKey is GerBasicReference)
                {
                    entryKey = ((GerBasicReference)entryKey).FastCopy();
                }
                if (entryValue is GerBasicReference)
                {
                    entryValue = ((GerBasicReference)entryValue).FastCopy();
                }
                if (entryKey is GerCoreObject)
                {
                    entryKey = ((GerCoreObject)entryKey).FastCopy(pRef);
                }
                if (entryValue is GerCoreObject)
                {
                    entryValue = ((GerCoreObject)entryValue).FastCopy(pRef);
                }
                if (target.MinTelegrammeProMP.ContainsKey(entryKey))
                {
                    target.MinTelegrammeProMP.SetValue(entryKey, entryValue);
                }
                else
                {
                    target.MinTelegrammeProMP.Add(entryKey, entryValue);
                }
            }
        }
        // A null source reference leaves target's OevRichtungRef untouched; otherwise target gets
        // a copy cast back to GerConfigObjectReference.
        if (source.OevRichtungRef != null)
        {
            target.OevRichtungRef = ((GerConfigObjectReference)((GerBasicReference)source.OevRichtungRef).FastCopy());
        }
        // Needs both a non-null argument and a non-null source.pRef. The stored value is a copy of
        // source.pRef, not the argument, so the argument only decides whether this step runs.
        if ((pRef != null) && (source.pRef != null))
        {
            target.pRef = ((GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy());
        }
    }
    /// <summary>
    /// Passes this object's own pRef, so nested parts are copied with the same pRef as the
    /// original.
    /// </summary>
    public override object FastCopy()
    {
        SchwellwertMeldepunkt copy = new SchwellwertMeldepunkt();
        SchwellwertMeldepunkt.FastCopy(this, copy, this.pRef);
        return copy;
    }
    /// <summary>
    /// Passes the caller's pRef down instead of this.pRef; with null, the copy's pRef is not taken
    /// from the source.
    /// </summary>
    public override object FastCopy(GerConfigElementReference pRef)
    {
        SchwellwertMeldepunkt copy = new SchwellwertMeldepunkt();
        SchwellwertMeldepunkt.FastCopy(this, copy, pRef);
        return copy;
    }

}
}
