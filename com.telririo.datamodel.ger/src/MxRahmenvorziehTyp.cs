/*
 * Dauer_Vorphase_0, Weitergeben_1 and Dauer_Phase_2 take 0 to 2 from their position, so
 * Dauer_Vorphase_0 is the default value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MxRahmenvorziehTyp {
        
        Dauer_Vorphase_0,
        
        Weitergeben_1,
        
        Dauer_Phase_2,
        
        UNKNOWN_9999 = 9999,
    }
}
