/*
 * Controller type codes where each extended member equals its standard counterpart plus 128. For
 * example, 16 + 128 = 144 for decentral 40V.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum IntersectionControllerTypeSiMon {
        
        CT_Standard_Central_40V_0,
        
        CT_Standard_Central_117V_1,
        
        CT_Standard_Central_230V_2,
        
        CT_Standard_Central_24V_3,
        
        CT_Standard_Decentral_40V_16 = 16,
        
        CT_Extended_Central_40V_128 = 128,
        
        /// <summary>
        /// This member has no initializer, so it is 129, one past the explicit 128. The next two
        /// follow as 130 and 131, so their order fixes these values.
        /// </summary>
        CT_Extended_Central_117V_129,
        
        CT_Extended_Central_230V_130,
        
        CT_Extended_Central_24V_131,
        
        CT_Extended_Decentral_40V_144 = 144,
        
        UNKNOWN_9999 = 9999,
    }
}
