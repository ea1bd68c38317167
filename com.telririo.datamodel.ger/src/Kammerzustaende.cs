/*
 * State codes where each 2Hz member is its 1Hz counterpart plus 4: 2 becomes 6 and 3 becomes 7.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum Kammerzustaende {
        
        OFF_0,
        
        ON_1,
        
        FLASHING_1Hz_BEG_OFF_2,
        
        FLASHING_1Hz_BEG_ON_3,
        
        /// <summary>
        /// The explicit 6 skips 4 and 5, which no member uses.
        /// </summary>
        FLASHING_2Hz_BEG_OFF_6 = 6,
        
        FLASHING_2Hz_BEG_ON_7 = 7,
        
        UNKNOWN_9999 = 9999,
    }
}
