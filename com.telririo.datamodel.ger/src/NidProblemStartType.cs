/*
 * Codes 0 to 3 follow declaration order, with Kein_Problem_0 as the default. UNKNOWN_9999 is the
 * only explicit value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum NidProblemStartType {
        
        Kein_Problem_0,
        
        Drohende_Ueberlastung_1,
        
        Stoerfall_Ueberlastung_2,
        
        Stau_3,
        
        UNKNOWN_9999 = 9999,
    }
}
