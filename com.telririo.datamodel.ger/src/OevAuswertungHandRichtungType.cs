/*
 * KEINE_R_V_H_AUSWERTUNG_0 through RECHTS_3 take 0 to 3 from their order, so
 * KEINE_R_V_H_AUSWERTUNG_0 is the default. UNKNOWN_9999 is explicit.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OevAuswertungHandRichtungType {
        
        KEINE_R_V_H_AUSWERTUNG_0,
        
        GERADE_1,
        
        LINKS_2,
        
        RECHTS_3,
        
        UNKNOWN_9999 = 9999,
    }
}
