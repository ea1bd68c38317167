/*
 * Channels 1 to 4 own the bits 1, 2, 4 and 8, and every combined-failure member equals the OR of
 * its channel bits. NOT_MONITORED_0 is the zero value, and the members at 16 and above lie outside
 * those four bits.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum LampmonitoringPrimary {
        
        NOT_MONITORED_0,
        
        LAST_CHANNEL_23 = 23,
        
        FAILURE_CHANNEL_1_1 = 1,
        
        FAILURE_CHANNEL_2_2 = 2,
        
        FAILURE_CHANNEL_3_4 = 4,
        
        FAILURE_CHANNEL_4_8 = 8,
        
        /// <summary>
        /// Here 3 = 1 | 2. Combined members are listed out of numeric order, which has no effect
        /// because each one has an explicit value.
        /// </summary>
        FAILURE_CH_1_AND_2_3 = 3,
        
        FAILURE_CH_1_AND_3_5 = 5,
        
        FAILURE_CHANNEL_1_AND_4_9 = 9,
        
        FAILURE_CHANNEL_2_AND_3_6 = 6,
        
        FAILURE_CHANNEL_2_AND_4_10 = 10,
        
        FAILURE_CHANNEL_3_AND_4_12 = 12,
        
        FAILURE_CH_1_AND_2_AND_3_7 = 7,
        
        FAILURE_CH_1_AND_2_AND_4_11 = 11,
        
        FAILURE_CHANNEL_1_AND_3_AND_4_13 = 13,
        
        FAILURE_CHANNEL_2_AND_3_AND_4_14 = 14,
        
        FAILURE_1_CHANNEL_16 = 16,
        
        FAILURE_2_CHANNELS_17 = 17,
        
        FAILURE_3_CHANNELS_18 = 18,
        
        FAILURE_4_CHANNELS_15 = 15,
        
        UNKNOWN_9999 = 9999,
    }
}
