/*
 * Identifies none, SY or FO as 0, 1 and 2. Keine_0 is what an unset field holds.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SyFoKennungType
    {
        Keine_0 = 0,
        SY_1 = 1,
        FO_2 = 2,
        UNKNOWN_9999 = 9999
    }
}
