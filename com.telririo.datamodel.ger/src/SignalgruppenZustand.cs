using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Signal group states. Numbers skip 4 and 5, so a value cannot be taken as a dense index;
    /// UNKNOWN_9999 covers values outside this set.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SignalgruppenZustand
    {
        FREI_1 = 1,    /* Freigabe der Signalgruppe */
        SPERREN_0 = 0,    /* Sperren der Signalgruppe */
        UEB_SF_2 = 2,    /* Übergang von Sperren nach Freigabe der Signalgruppe */
        UEB_FS_3 = 3,    /* Übergang von Freigabe nach Sperren der Signalgruppe */
        BED_SPERREN_6 = 6,    /* bedingtes Sperren der Signalgruppe */
        BED_FREI_7 = 7,    /* bedingtes Freigeben der Signalgruppe */
        UNKNOWN_9999 = 9999
    }
}
