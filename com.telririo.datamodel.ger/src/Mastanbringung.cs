/*
 * Codes 1 to 5 are all explicit. Nothing is 0, so an unset field holds a value that matches no
 * member name for XmlSerializer to write.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Mastanbringung {
        
        Mast_1 = 1,
        
        Ausleger_2 = 2,
        
        Signalbruecke_3 = 3,
        
        Mast_Left_4 = 4,
        
        Ausleger_Left_5 = 5,
        
        UNKNOWN_9999 = 9999,
    }
}
