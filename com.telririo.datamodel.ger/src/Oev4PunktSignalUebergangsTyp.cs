/*
 * OHNE_UEBERGANG_0 and MIT_UEBERGANG_1 take 0 and 1 from their order. The former is the default,
 * and UNKNOWN_9999 is fixed.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Oev4PunktSignalUebergangsTyp {
        
        OHNE_UEBERGANG_0,
        
        MIT_UEBERGANG_1,
        
        UNKNOWN_9999 = 9999,
    }
}
