/*
 * Signal-program switch method: global-phase collision algorithm at 0 or phase stretching at 3.
 * Values 1 and 2 have no member.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SpSwitchMethod
    {
        SSM_GSP_0 = 0,    /* Global-Phasen-Kollisions-Algorithmus */
        SSM_STRETCH_3 = 3,    /* Phasenstreckung */
        UNKNOWN_9999 = 9999
    }
}
