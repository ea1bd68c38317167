/*
 * IV_0 and Oev_1 take 0 and 1 from their order. IV_0 is the default, and UNKNOWN_9999 is fixed
 * apart.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MotionKnotenTyp {
        
        IV_0,
        
        Oev_1,
        
        UNKNOWN_9999 = 9999,
    }
}
