/*
 * Signalisierter_Knoten_0 is 0 and the default, and the Unsignalisiert_ members take 1 to 4 from
 * their order. Unsignalisiert_Undefiniert_999 sits at 999, a value distinct from UNKNOWN_9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KnotenArt {
        
        Signalisierter_Knoten_0,
        
        Unsignalisiert_Einmuendung_1,
        
        Unsignalisiert_Kreuzung_2,
        
        Unsignalisiert_ZweigeteilteVorfahrt_3,
        
        Unsignalisiert_Kreisverkehr_4,
        
        Unsignalisiert_Undefiniert_999 = 999,
        
        UNKNOWN_9999 = 9999,
    }
}
