/*
 * Codes 0 to 3 come from their order, with MP_NICHT_VORHANDEN_0 as the default.
 * MP_SERIELL_AN_VA_WEITERGEBEN_102 is explicit at 102, which is 100 above MP_SERIELL_2.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MeldepunktArt {
        
        MP_NICHT_VORHANDEN_0,
        
        MP_PARALLEL_IMPULS_1,
        
        MP_SERIELL_2,
        
        MP_PARALLEL_LUECKE_3,
        
        MP_SERIELL_AN_VA_WEITERGEBEN_102 = 102,
        
        UNKNOWN_9999 = 9999,
    }
}
