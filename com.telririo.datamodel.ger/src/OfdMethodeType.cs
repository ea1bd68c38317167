/*
 * The two methods take 0 and 1 from their order, so the first is the default. UNKNOWN_9999 sits at
 * 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OfdMethodeType {
        
        Koordinierung_auf_GnAnfangEnde_0,
        
        Minimierung_WartezeitHalte_1,
        
        UNKNOWN_9999 = 9999,
    }
}
