/*
 * Nord_0 is 0 and Sued_1 is 1 by order, so an unset field reads as Nord_0. UNKNOWN_9999 is
 * explicit.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum NordSuedType {
        
        Nord_0,
        
        Sued_1,
        
        UNKNOWN_9999 = 9999,
    }
}
