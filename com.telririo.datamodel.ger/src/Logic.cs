/*
 * LOGICAL_YES_0 is 0 and LOGICAL_NO_1 is 1, so casting the integer 1 gives LOGICAL_NO_1, not a yes
 * value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Logic {
        
        LOGICAL_YES_0,
        
        LOGICAL_NO_1,
        
        UNKNOWN_9999 = 9999,
    }
}
