using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StageTransitionType
    {
        /// <summary>
        /// One intergreen time between two stages, with or without extension of the minimum green.
        /// </summary>
        IT_With_MinGreen_1 = 1,    /* Eine Zwischenzeit (IT) zwischen 2 Stufen, mit Minimalfreigabe-Verlaengerung */
        IT_Without_MinGreen_2 = 2,    /* Eine Zwischenzeit (IT) zwischen 2 Stufen, ohne Minimalfreigabe-Verlaengerung */
        UNKNOWN_9999 = 9999
    }
}
