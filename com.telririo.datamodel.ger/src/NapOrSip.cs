/*
 * NAP_0 is 0 and the default, and SIP_1 is 1. UNKNOWN_9999 is a third value, set explicitly to
 * 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum NapOrSip {
        
        NAP_0,
        
        SIP_1,
        
        UNKNOWN_9999 = 9999,
    }
}
