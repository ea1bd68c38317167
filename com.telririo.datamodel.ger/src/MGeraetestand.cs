/*
 * The two explicit codes, 33 and 32, are listed in descending order. No member is 0, so a
 * default-initialized field holds an undefined value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MGeraetestand {
        
        AB_A90_GS33_33 = 33,
        
        BIS_A90_GS32_32 = 32,
        
        UNKNOWN_9999 = 9999,
    }
}
