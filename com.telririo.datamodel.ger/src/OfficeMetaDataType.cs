/*
 * Type codes 0 to 11 are set purely by declaration order, from typBit1Byte_0 to ComplexType_11.
 * typBit4Byte_7 comes after typBoolean_6, so the bit-field kinds are not contiguous.
 */
namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.SerializableAttribute()]
    public enum OfficeMetaDataType {
        
        typBit1Byte_0,
        
        typBit2Byte_1,
        
        typByte_2,
        
        typSmallInt_Word_3,
        
        typLong_4,
        
        typChar_5,
        
        typBoolean_6,
        
        typBit4Byte_7,
        
        typSmallInt_8,
        
        Double_9,
        
        DateTime_10,
        
        ComplexType_11,
        
        UNKNOWN_9999 = 9999,
    }
}
