/*
 * Two options take their values from declaration order: Nicht_Sofort_Bei_Umlaufzeit_Aenderung_0 at
 * 0 and Sofort_Bei_Umlaufzeit_Aenderung_1 at 1. UNKNOWN_9999 is a third, explicit value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KomplettLaufType {
        
        Nicht_Sofort_Bei_Umlaufzeit_Aenderung_0,
        
        Sofort_Bei_Umlaufzeit_Aenderung_1,
        
        UNKNOWN_9999 = 9999,
    }
}
