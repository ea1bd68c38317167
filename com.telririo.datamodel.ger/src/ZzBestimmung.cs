/*
 * How intergreen times are determined, numbered 0 (none) through 5 (manual). Any unset field reads
 * as Ohne_0.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum ZzBestimmung
    {
        Ohne_0 = 0,    /* Ohne */
        Verkuerzt_1 = 1,    /* verkuerzt */
        Mindest_2 = 2,    /* Mindest */
        Theoretisch_3 = 3,    /* Theoretisch */
        Effektiv_4 = 4,    /* Effektiv */
        Manuell_5 = 5,    /* Manuell */
        UNKNOWN_9999 = 9999
    }
}
