/*
 * Values 0 to 3 come from their order. OHNE_LINIE_UND_ROUTE_3 equals OHNE_LINIE_1 combined with
 * OHNE_ROUTE_2, as 1 | 2 = 3.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OevAuswertungLinieRoute {
        
        MIT_LINIE_UND_ROUTE_0,
        
        OHNE_LINIE_1,
        
        OHNE_ROUTE_2,
        
        OHNE_LINIE_UND_ROUTE_3,
        
        UNKNOWN_9999 = 9999,
    }
}
