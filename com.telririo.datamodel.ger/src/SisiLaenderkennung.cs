/*
 * Country identifier: Germany 49, England 42, unknown 9999. Zero, the default value, matches no
 * member.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SisiLaenderkennung
    {
        DEUTSCHLAND_49 = 49,    /* Deutschland */
        ENGLAND_42 = 42,    /* England */
        UNKNOWN_9999 = 9999
    }
}
