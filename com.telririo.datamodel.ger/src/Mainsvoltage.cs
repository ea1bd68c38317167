/*
 * Each value equals the voltage in its name, and each UPS variant sits one above its plain form:
 * 230 to 231 and 117 to 118.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Mainsvoltage {
        
        VOL_230_V_230 = 230,
        
        VOL_230_V_UPS_231 = 231,
        
        VOL_117_V_117 = 117,
        
        VOL_117_V_UPS_118 = 118,
        
        UNKNOWN_9999 = 9999,
    }
}
