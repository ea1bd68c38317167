using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Data type of a value. Unsigned at 1 to 3, signed at 4 to 6, each with the width in the
    /// comment.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum VADatenType
    {
        Leer_0 = 0,    /* nichts */
        Byte_1 = 1,    /* Byte (8 bit) */
        Wort_2 = 2,    /* Wort (16 bit) */
        Langwort_3 = 3,    /* Langwort (32 bit) */
        V_Byte_4 = 4,    /* vorzeichenbehaftetes Byte (8 bit) */
        V_Wort_5 = 5,    /* vorzeichenbehaftetes Wort (16 bit) */
        V_Langwort_6 = 6,    /* vorzeichenbehaftetes Langwort (32 bit) */
        Gleitkomma_7 = 7,    /* Gleitkommazahl (32 bit) */
        Zeichenkette_8 = 8,    /* ASCII-Zeichenkette */
        UNKNOWN_9999 = 9999
    }
}
