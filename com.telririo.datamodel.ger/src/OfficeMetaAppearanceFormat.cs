/*
 * Three formats numbered 0 to 2 by order, with no XML attributes and no UNKNOWN member.
 */
namespace com.telririo.datamodel.ger {
    
    
    public enum OfficeMetaAppearanceFormat {
        
        DECIMAL_0,
        
        BINARY_1,
        
        DISPLAYHEX_2,
    }
}
