/*
 * GSM_0, Analog_1 and Buendelfunk_2 take 0 to 2 from their position. GSM_0 is what an unset field
 * holds.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum ModemArt {
        
        GSM_0,
        
        Analog_1,
        
        Buendelfunk_2,
        
        UNKNOWN_9999 = 9999,
    }
}
