/*
 * Kinds are numbered 0 to 3 by declaration order. Undefiniert_0 takes 0 and is thus the default,
 * separate from UNKNOWN_9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MessstellenType {
        
        Undefiniert_0,
        
        KnotenDetektor_1,
        
        MeldeDetektor_2,
        
        NetzDetektor_3,
        
        UNKNOWN_9999 = 9999,
    }
}
