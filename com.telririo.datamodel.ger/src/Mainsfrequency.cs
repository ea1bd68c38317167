/*
 * Each value equals the number in its name, 50 or 60, so a cast gives that figure directly. No
 * member is 0.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Mainsfrequency {
        
        FREQ_50_HZ_50 = 50,
        
        FREQ_60_HZ_60 = 60,
        
        UNKNOWN_9999 = 9999,
    }
}
