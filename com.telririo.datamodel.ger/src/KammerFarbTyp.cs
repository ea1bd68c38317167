/*
 * ROT_0, GELB_1 and GRUEN_2 take implicit values 0 to 2, so reordering them changes their numbers.
 * UNKNOWN_9999 is fixed at 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KammerFarbTyp {
        
        ROT_0,
        
        GELB_1,
        
        GRUEN_2,
        
        UNKNOWN_9999 = 9999,
    }
}
