/*
 * The explicit values 2 and 3 match their trailing numbers. No member is 0, so an unset field
 * matches none of them.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Oev4PunktSignalRotTyp {
        
        ROT_2FELDIG_2 = 2,
        
        ROT_3FELDIG_3 = 3,
        
        UNKNOWN_9999 = 9999,
    }
}
