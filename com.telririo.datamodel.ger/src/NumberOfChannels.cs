/*
 * Each value is one less than the channel count in its name, from ONE_CHANNEL_0 to
 * FOUR_CHANNELS_3. NO_CHANNEL_255 is 255, and the default 0 means ONE_CHANNEL_0, not no channel.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum NumberOfChannels {
        
        NO_CHANNEL_255 = 255,
        
        ONE_CHANNEL_0 = 0,
        
        TWO_CHANNELS_1 = 1,
        
        THREE_CHANNELS_2 = 2,
        
        FOUR_CHANNELS_3 = 3,
        
        UNKNOWN_9999 = 9999,
    }
}
