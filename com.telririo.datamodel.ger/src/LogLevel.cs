/*
 * LOW_ACTIVE_0 is 0 and the default, and HIGH_Active_1 is 1. The mixed casing of HIGH_Active_1 is
 * exactly the text XML must carry.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LogLevel {
        
        LOW_ACTIVE_0,
        
        HIGH_Active_1,
        
        UNKNOWN_9999 = 9999,
    }
}
