/*
 * Input kinds are numbered 0 to 2 by their order, with UNKNOWN_9999 pinned at 9999. Inserting a
 * member before Situation_2 would shift its value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum InputType {
        
        Messstelle_0,
        
        StramoVariable_1,
        
        Situation_2,
        
        UNKNOWN_9999 = 9999,
    }
}
