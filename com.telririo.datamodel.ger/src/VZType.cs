using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// How an offset is measured: start to start, end to end, or start to end.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VZType
    {
        VZTYPE_BB_1 = 1,    /* Typ Bild an Bild */
        VZTYPE_EE_2 = 2,    /* Typ End an End */
        VZTYPE_BE_3 = 3,    /* Typ Bild an End */
        UNKNOWN_9999 = 9999
    }
}
