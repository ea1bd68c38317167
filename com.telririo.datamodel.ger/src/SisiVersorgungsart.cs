/*
 * Supply kind: flashing-only supply at 0 or full supply at 1. An unset value reads as flashing
 * supply.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SisiVersorgungsart
    {
        BLINKVERSORGUNG_0 = 0,    /* Blinkversorgung */
        VOLLVERSORGUNG_1 = 1,    /* Vollversorgung */
        UNKNOWN_9999 = 9999
    }
}
