/*
 * Hardware kinds NORMAL_0 and PSEUDO_HW_1 take 0 and 1 from their order. XmlSerializer writes
 * member names rather than numbers, so renaming any member changes the XML text.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum HwType {
        
        NORMAL_0,
        
        PSEUDO_HW_1,
        
        UNKNOWN_9999 = 9999,
    }
}
