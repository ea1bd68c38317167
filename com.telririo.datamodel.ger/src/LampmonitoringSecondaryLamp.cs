/*
 * Channels use the bits 1, 2, 4 and 8, and each OR member is the sum of its channel bits, e.g. 13
 * = 1 | 4 | 8. NO_MESSAGE_0 is the zero value.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LampmonitoringSecondaryLamp {
        
        NO_MESSAGE_0,
        
        FAILURE_1_CHANNEL_16 = 16,
        
        FAILURE_CH_1_1 = 1,
        
        FAILURE_CH_2_2 = 2,
        
        FAILURE_CH_3_4 = 4,
        
        FAILURE_CH_4_8 = 8,
        
        FAILURE_CH_1_OR_2_3 = 3,
        
        FAILURE_CH_1_OR_3_5 = 5,
        
        FAILURE_CH_1_OR_4_9 = 9,
        
        FAILURE_CH_2_OR_3_6 = 6,
        
        FAILURE_CH_2_OR_4_10 = 10,
        
        FAILURE_CH_3_OR_4_12 = 12,
        
        FAILURE_CH_1_OR_2_OR_3_7 = 7,
        
        FAILURE_CH_1_OR_2_OR_4_11 = 11,
        
        FAILURE_CH_1_OR_3_OR_4_13 = 13,
        
        FAILURE_CH_2_OR_3_OR_4_14 = 14,
        
        /// <summary>
        /// 15 sets all four channel bits, while FAILURE_1_CHANNEL_16 lies outside them.
        /// </summary>
        FAILURE_CH_1_OR_2_OR_3_OR_4_15 = 15,
        
        UNKNOWN_9999 = 9999,
    }
}
