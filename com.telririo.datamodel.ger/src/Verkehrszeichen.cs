/*
 * Traffic sign codes kept as their own numbers. Undefined is 999, distinct from UNKNOWN_9999, and
 * zero names no member.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Verkehrszeichen
    {
        Zeichen_205 = 205,    /* Zeichen */
        Zeichen_206 = 206,    /* Zeichen */
        Zeichen_301 = 301,    /* Zeichen */
        Zeichen_306 = 306,    /* Zeichen */
        Undefiniert_999 = 999,    /* nicht definiert */
        UNKNOWN_9999 = 9999
    }
}
