/*
 * Six display styles numbered 0 to 5, from colour bar to edge graph. An unset value reads as
 * ColorBar_0.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VisualizationType
    {
        ColorBar_0 = 0,
        Rilsa_1 = 1,
        LineGraph_2 = 2,
        StepGraph_3 = 3,
        BarChart_4 = 4,
        EdgeGraph_5 = 5,
        UNKNOWN_9999 = 9999
    }
}
