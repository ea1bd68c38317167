/*
 * Kinds 0 to 7 follow declaration order, with Detektor_0 as the default. Each trailing number
 * equals the implicit value, so a reorder would make names and values disagree.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum ObjektlagenType {
        
        Detektor_0,
        
        Meldepunkt_1,
        
        Haltelinie_2,
        
        Haltestelle_3,
        
        Signalgruppe_4,
        
        HilfsSignalgruppe_5,
        
        NetzHaltestelle_6,
        
        Wegpunkt_7,
        
        UNKNOWN_9999 = 9999,
    }
}
