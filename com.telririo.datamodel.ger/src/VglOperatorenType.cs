/*
 * Encodes six comparison operators as 0 to 5, from less-than through not-equal. An unset value
 * reads as Kleiner_0, less-than, rather than as unknown.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VglOperatorenType
    {
        Kleiner_0 = 0,    /* Kleiner */
        Kleiner_Gleich_1 = 1,    /* Kleiner gleich */
        Gleich_2 = 2,    /* Gleich */
        Groesser_3 = 3,    /* Groesser */
        Groesser_Gleich_4 = 4,    /* Groesser gleich */
        Ungleich_5 = 5,    /* Ungleich */
        UNKNOWN_9999 = 9999
    }
}
