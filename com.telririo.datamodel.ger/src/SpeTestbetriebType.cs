/*
 * Test-operation modes for determining UMLI, with or without blocked SPL. Zero, the default,
 * selects UMLI_bestimmen_0.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SpeTestbetriebType
    {
        UMLI_bestimmen_0 = 0,    /* UMLI bestimmen */
        UMLI_ohne_gesperrten_SPL_1 = 1,    /* UMLI ohne gesperrten SPL */
        UNKNOWN_9999 = 9999
    }
}
