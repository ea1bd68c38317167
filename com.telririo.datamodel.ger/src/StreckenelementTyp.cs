using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Type of a route element as in the result list. Value 2 is skipped.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StreckenelementTyp
    {
        UNBEKANNT_0 = 0,    /* unbekannt (Ergebnisliste STaUmf2.lst) */
        HAUPTRICHTUNG_1 = 1,    /* Hauptrichtung signalgeregelter Knotenarm (Ergebnisliste STaUmf2.lst) */
        EINBIEGER_3 = 3,    /* Einbieger (Ergebnisliste STaUmf2.lst) */
        AUSBIEGER_4 = 4,    /* Ausbieger (Ergebnisliste STaUmf2.lst) */
        UNKNOWN_9999 = 9999
    }
}
