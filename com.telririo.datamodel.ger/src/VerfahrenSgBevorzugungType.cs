/*
 * Chooses whether signal-group preference considers all SGs or only preferred SGs. Zero, the
 * default, means all SGs.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VerfahrenSgBevorzugungType
    {
        Alle_SGs_bercksichtigen_0 = 0,    /* Alle SGs berücksichtigen */
        Nur_VorzugsSGs_beruecksichtigen_1 = 1,    /* Nur VorzugsSGs berücksichtigen */
        UNKNOWN_9999 = 9999
    }
}
