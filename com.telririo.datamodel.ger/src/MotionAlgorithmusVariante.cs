/*
 * Two explicit variants, 1 and 2, with no XML attributes and no UNKNOWN member.
 */
namespace com.telririo.datamodel.ger {
    
    
    public enum MotionAlgorithmusVariante {
        
        TS_Generation_1 = 1,
        
        FS_Connection_Each_With_Each_2 = 2,
    }
}
