/*
 * Central system type. Unknown is 255, not zero, and is listed first. The values 1 and 2 are real
 * centrals, and zero names no member.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Zentralentyp
    {
        VSR_UNBEKANNT_255 = 255,    /* Zentralentyp unbekannt */
        VSR_M_CENTRAL_SCALA_1 = 1,    /* M.Central oder SCALA */
        VSR_SICOMP_M_2 = 2,    /* SICOMP-M (CCU bzw. Starterversion) */
        UNKNOWN_9999 = 9999
    }
}
