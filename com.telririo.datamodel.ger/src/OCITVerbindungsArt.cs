/*
 * Waehlverbindung_0 and Standleitung_1 get 0 and 1 from their order, so an unset field holds
 * Waehlverbindung_0. UNKNOWN_9999 is explicit.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OCITVerbindungsArt {
        
        Waehlverbindung_0,
        
        Standleitung_1,
        
        UNKNOWN_9999 = 9999,
    }
}
