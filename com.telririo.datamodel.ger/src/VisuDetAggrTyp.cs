/*
 * Detector aggregate kind: count 0, occupancy 1, speed 2. An unset value reads as count.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VisuDetAggrTyp
    {
        Count_0 = 0,
        Occupancy_1 = 1,
        Speed_2 = 2,
        UNKNOWN_9999 = 9999
    }
}
