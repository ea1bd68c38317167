/*
 * Undefiniert_0, MotionKnoten_1 and AngehaengterKnoten_2 are numbered by order. The default 0 is
 * distinct from UNKNOWN_9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum MotionKnotenArt {
        
        Undefiniert_0,
        
        MotionKnoten_1,
        
        AngehaengterKnoten_2,
        
        UNKNOWN_9999 = 9999,
    }
}
