/*
 * Selector values 0 to 4 follow declaration order. KOORDSYS_OHNE_0 is the zero value, so it is
 * what a new or default-initialized field of this type holds.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum KoordinatenSystemType {
        
        KOORDSYS_OHNE_0,
        
        KOORDSYS_WGS84_1,
        
        KOORDSYS_UTM_2,
        
        KOORDSYS_GK_3,
        
        KOORDSYS_FEST_4,
        
        UNKNOWN_9999 = 9999,
    }
}
