/*
 * Connection codes are grouped by name rather than by value. Local and central members interleave
 * numerically and fill 0 to 11 with no gap, plus UNKNOWN_9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KnotenAnschlusstyp {
        
        Lokal_Seriell_0,
        
        Lokal_Modem_1,
        
        Lokal_Ocit_3 = 3,
        
        Lokal_Ethernet_5 = 5,
        
        Lokal_Canto_8 = 8,
        
        /// <summary>
        /// With no initializer this is 9, one past Lokal_Canto_8, so moving it would change its
        /// value.
        /// </summary>
        Lokal_Canto_1_3_9,
        
        Zentral_Befa_2 = 2,
        
        Zentral_Ocit_4 = 4,
        
        Zentral_Canto_6 = 6,
        
        Zentral_Ocit_GSM_7 = 7,
        
        Zentral_Canto_1_3_10 = 10,
        
        Zentral_VD_Server_11 = 11,
        
        UNKNOWN_9999 = 9999,
    }
}
