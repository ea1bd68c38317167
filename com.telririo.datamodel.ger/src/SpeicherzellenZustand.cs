/*
 * Memory-cell state as LOW 0 or HIGH 1, with 9999 for unknown. An unset field reads LOW.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SpeicherzellenZustand
    {
        LOW_0 = 0,
        HIGH_1 = 1,
        UNKNOWN_9999 = 9999
    }
}
