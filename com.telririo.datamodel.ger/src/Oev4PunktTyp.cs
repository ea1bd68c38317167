/*
 * Codes are built from the bits LINKS 1, MITTE 2 and RECHTS 4. Each combined member is their sum,
 * so ALLES_FREI_7 is 1 + 2 + 4.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Oev4PunktTyp {
        
        SIG_UNVERSORGT_0,
        
        LINKS_FREI_1,
        
        MITTE_FREI_2,
        
        RECHTS_FREI_4 = 4,
        
        LINKS_MITTE_FREI_3 = 3,
        
        LINKS_RECHTS_FREI_5 = 5,
        
        /// <summary>
        /// With no initializer this is 6, one past LINKS_RECHTS_FREI_5, which matches 2 + 4.
        /// </summary>
        MITTE_RECHTS_FREI_6,
        
        ALLES_FREI_7,
        
        UNKNOWN_9999 = 9999,
    }
}
