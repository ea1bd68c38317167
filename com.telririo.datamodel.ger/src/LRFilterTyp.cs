/*
 * einschliessen_0 is the zero value and therefore the default for an unset field. ausschliessen_1
 * is 1, and UNKNOWN_9999 is fixed at 9999.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LRFilterTyp {
        
        einschliessen_0,
        
        ausschliessen_1,
        
        UNKNOWN_9999 = 9999,
    }
}
