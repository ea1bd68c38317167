/*
 * RED_STATE_0 and GREEN_STATE_1 are numbered by order. RED_STATE_0 is what an unset field of this
 * type holds.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LampmonitoringLastLamp {
        
        RED_STATE_0,
        
        GREEN_STATE_1,
        
        UNKNOWN_9999 = 9999,
    }
}
