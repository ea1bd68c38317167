/*
 * Picks one of two time display styles by value 1 or 2. Zero, the default, names no member.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum TimeVisualisationType
    {
        Siemens_1 = 1,
        Ocit_2 = 2,
        UNKNOWN_9999 = 9999
    }
}
