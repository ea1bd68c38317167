/*
 * Base component levels; implicit numbering gives Smart 1, Advanced 2.
 */
namespace com.telririo.datamodel.ger
{
    public enum SxBaseComponentType
    {
        None = 0, 
        Smart, 
        Advanced
    }
}
