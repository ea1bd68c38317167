/*
 * Monitoring kind: intergreen-time monitoring at 0 or clearance-time monitoring at 1. An unset
 * value selects intergreen monitoring.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum ZzUeberwachungsart
    {
        Zwischenzeit_0 = 0,    /* Zwischenzeitueberwachung */
        Raeumzeit_1 = 1,    /* Raeumzeitueberwachung */
        UNKNOWN_9999 = 9999
    }
}
