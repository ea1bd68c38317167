/*
 * Codes 0 to 2 come from declaration order. There are two explicit markers with distinct values:
 * Undefiniert_999 at 999 and UNKNOWN_9999 at 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KnotenLage {
        
        Innerorts_0,
        
        AusserortsInBallungsraeumen_1,
        
        Ausserorts_2,
        
        Undefiniert_999 = 999,
        
        UNKNOWN_9999 = 9999,
    }
}
