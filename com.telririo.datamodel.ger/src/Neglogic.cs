namespace com.telririo.datamodel.ger {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdCodeGen", "7.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Neglogic {
        
        NEGLOGICAL_YES_0,
        
        NEGLOGICAL_NO_1,
        
        UNKNOWN_9999 = 9999,
    }
}
