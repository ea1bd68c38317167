/*
 * Messung_0, Virtuelle_Messung_1 and Schaetzung_2 get 0 to 2 from their order. Inserting a member
 * mid-list renumbers the rest.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MesswertErfassungType {
        
        Messung_0,
        
        Virtuelle_Messung_1,
        
        Schaetzung_2,
        
        UNKNOWN_9999 = 9999,
    }
}
