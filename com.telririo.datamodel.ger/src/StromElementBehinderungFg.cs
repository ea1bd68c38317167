using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Strength of pedestrian influence in the network, ordered from none (0) to strong (3).
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StromElementBehinderungFg
    {
        KeinFG_0 = 0,    /* kein FG-Wechsel im Netz (Ergebnisliste STaUmf2.lst) */
        Schwach_1 = 1,    /* geringe FG-Einflüsse im Netz (Ergebnisliste STaUmf2.lst) */
        Mittel_2 = 2,    /* mittlere FG-Einflüsse im Netz (Ergebnisliste STaUmf2.lst) */
        Stark_3 = 3,    /* starke FG-Einflüsse im Netz (Ergebnisliste STaUmf2.lst) */
        UNKNOWN_9999 = 9999
    }
}
