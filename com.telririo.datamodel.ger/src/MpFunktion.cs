/*
 * Function codes come in explicit and implicit runs. Each implicit member counts on from the value
 * before it, e.g. 2, 3, 4, 5 and 102, 103, 104.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MpFunktion {
        
        MP_FKT_NICHT_AKTIV_0,
        
        MP_FKT_ANMELDER_1,
        
        /// <summary>
        /// 42 is listed before 2. Order only matters for the implicit members that follow an
        /// explicit one.
        /// </summary>
        MP_FKT_ABMELDER_42 = 42,
        
        MP_FKT_VORANMELDER_1_2 = 2,
        
        MP_FKT_VORANMELDER_2_3,
        
        MP_FKT_HAUPTANMELDER_4,
        
        MP_FKT_TUERKRITERIUM_5,
        
        MP_FKT_VBOV_27 = 27,
        
        MP_FKT_VWOV_28,
        
        MP_FKT_ANOV_36 = 36,
        
        MP_FKT_NTOV_37,
        
        MP_FKT_ABOV_38,
        
        MP_FKT_ABMELDER_V_SIGNAL_102 = 102,
        
        MP_FKT_ANMELDER_HST_103,
        
        MP_FKT_NOTANMELDER_104,
        
        /// <summary>
        /// 32769 is 32768 + 1. With the four implicit members after it, each OHNE_ZAEHLEN code
        /// equals its counterpart plus 32768, i.e. bit 15 set.
        /// </summary>
        ANMELDER_OHNE_ZAEHLEN_32769 = 32769,
        
        VORANMELDER_1_OHNE_ZAEHLEN_32770,
        
        VORANMELDER_2_OHNE_ZAEHLEN_32771,
        
        HAUPTANMELDER_OHNE_ZAEHLEN_32772,
        
        TUERKRITERIUM_OHNE_ZAEHLEN_32773,
        
        UNKNOWN_9999 = 9999,
    }
}
