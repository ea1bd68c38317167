using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Transmission type. Members are not in numeric order and several BEFA variants share one
    /// meaning with different numbers.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum Uebertragungstyp
    {
        CANTO_50 = 50,    /* Übertragungstyp CANTO */
        CANTO_1_3_66 = 66,    /* Übertragungstyp CANTO 1.3 */
        /// <summary>
        /// The name carries 67 twice; only the value 67 counts.
        /// </summary>
        CANTO_1_4_67_67 = 67,    /* Übertragungstyp CANTO 1.4 */
        BEFA_5 = 5,    /* Übertragungstyp BEFA (BEFA-Zentrale) */
        BEFA_8 = 8,    /* Übertragungstyp BEFA */
        BEFA_10 = 10,    /* Übertragungstyp BEFA  */
        KEINE_ZENTRALE_0 = 0,    /* Übertragungstyp keine Zentrale */
        BEFA_AWA_1 = 1,    /* Übertragungstyp BEFA (BEFAAWA) */
        BEFA_12 = 12,    /* Übertragungstyp BEFA  */
        BEFA_15 = 15,    /* Übertragungstyp BEFA  */
        BEFA_16 = 16,    /* Übertragungstyp BEFA  */
        BEFA_17 = 17,    /* Übertragungstyp BEFA  */
        OCIT_ZENTRALE_32 = 32,    /* Übertragungstyp OCIT (OCIT-Zentrale) */
        GDN_MIT_TEXT_33 = 33,    /* Übertragungstyp GDN mit Text */
        VA_ZENTRALE_34 = 34,    /* Übertragungstyp VA-Zentrale */
        DVI_35 = 35,    /* Übertragungstyp DVI (DVI-A) */
        ZENTRALENVORSATZ_36 = 36,    /* Übertragungstyp Zentralenvorsatz */
        SONDER_ZENTRALE_99 = 99,    /* Übertragungstyp Sonder-Zentrale */
        /// <summary>
        /// VNETS_ZENTRALE_31 has no comment, but 31 is a valid stored value.
        /// </summary>
        VNETS_ZENTRALE_31 = 31,
        OCIT_2_0_64 = 64,    /* Übertragungstyp OCIT 2.0 */
        OCIT_3_0_65 = 65,    /* Übertragungstyp OCIT 3.0 */
        UNKNOWN_9999 = 9999
    }
}
