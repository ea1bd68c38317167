using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Way of entering a new program: on the fly where possible, or from standstill.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum ZzBerEinfahrenSchalter
    {
        EinfahrenFliegend_1 = 1,    /* EinfahrenFliegend, wenn möglich, sonst standardmäßig Einfahren im Stand */
        EinfahrenAusStand_2 = 2,    /* EinfahrenAusStand, zwischen den Programmen mit entsprechend gewählten Freigabeverlängerungen */
        UNKNOWN_9999 = 9999
    }
}
