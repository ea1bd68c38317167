/*
 * Kinds are numbered 0 to 7 purely by order, from Versatzzeitvorgabe_0 to Signalprogramm_7.
 * Inserting or reordering members shifts every later value, while UNKNOWN_9999 stays at 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum ObjektType {
        
        Versatzzeitvorgabe_0,
        
        Schaltzeitvorgabe_1,
        
        BereichMOTIONParameter_2,
        
        AllgemeineKnotendaten_3,
        
        Signalgruppe_4,
        
        Fahrstreifen_5,
        
        Grundphasenfolge_6,
        
        Signalprogramm_7,
        
        UNKNOWN_9999 = 9999,
    }
}
