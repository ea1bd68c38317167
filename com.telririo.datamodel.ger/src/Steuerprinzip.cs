using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Control principle. Members are not in numeric order; the number, not the position, is what
    /// gets stored.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Steuerprinzip
    {
        Einzellaeufer_0 = 0,    /* Einzelgerät */
        System_SV_3 = 3,    /* System mit SV */
        System_SF_EP_4 = 4,    /* System mit SF-EP */
        System_SF_SF_5 = 5,    /* System mit SF-SF */
        Dirigent_1 = 1,    /* virtueller Führungsrechner*/
        Satellit_2 = 2,    /* reales Untergerät */
        UNKNOWN_9999 = 9999
    }
}
