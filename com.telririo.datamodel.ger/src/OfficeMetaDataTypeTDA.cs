/*
 * Three explicit values, 2, 8 and 4, each matching the last number in its name.
 */
namespace com.telririo.datamodel.ger {
    
    
    public enum OfficeMetaDataTypeTDA {
        
        Byte_1_2 = 2,
        
        Byte_2_8 = 8,
        
        Byte_4_4 = 4,
    }
}
