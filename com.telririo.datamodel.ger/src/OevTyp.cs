/*
 * Bus_1 is set to 1 and Strab_2 follows implicitly as 2. No member is 0, so an unset field matches
 * none.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OevTyp {
        
        Bus_1 = 1,
        
        Strab_2,
        
        UNKNOWN_9999 = 9999,
    }
}
