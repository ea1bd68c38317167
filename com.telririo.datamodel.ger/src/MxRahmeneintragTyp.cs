/*
 * Three entry kinds are numbered 0 to 2 by order, with Wie_berechnet_0 as the default.
 * UNKNOWN_9999 is fixed independently.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MxRahmeneintragTyp {
        
        Wie_berechnet_0,
        
        Daeurrahmen_1,
        
        Kein_Eintrag_2,
        
        UNKNOWN_9999 = 9999,
    }
}
