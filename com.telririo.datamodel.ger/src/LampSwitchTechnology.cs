/*
 * Each value equals the last number in its name: 230, 40 or 24. No member is 0, so a
 * default-initialized field matches none of them.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LampSwitchTechnology {
        
        LsHs_117_230 = 230,
        
        LsLs_40 = 40,
        
        LsVs_24 = 24,
        
        UNKNOWN_9999 = 9999,
    }
}
