/*
 * INSTANTLY_0 is the zero and default value and AFTER_CONFLICT_1 is 1. UNKNOWN_9999 stays fixed at
 * 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LampmonitoringRedLampDeactivation {
        
        INSTANTLY_0,
        
        AFTER_CONFLICT_1,
        
        UNKNOWN_9999 = 9999,
    }
}
