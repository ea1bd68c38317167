/*
 * KEINE_0 through LUECKE_3 take 0 to 3 from their order, with KEINE_0 as the default. Only
 * UNKNOWN_9999 is set explicitly.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum NotAnforderungsArt {
        
        KEINE_0,
        
        IMPULS_1,
        
        BELEGUNG_2,
        
        LUECKE_3,
        
        UNKNOWN_9999 = 9999,
    }
}
