/*
 * Lists the outcomes of comparing two objects, from a null side to full equality.
 */
namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Result of comparing two objects
    /// </summary>
    public enum ComparisonResultType
    {
        /// <summary>
        /// As the zero value, a default-initialized result reads as Unknown, not Equal.
        /// </summary>
        Unknown = 0,
        LeftObjectNull = 1,
        RightObjectNull = 2,
        ObjectValuesNotEqual = 3,
        ReferencedObjectKeyAttributesNotEqual = 4,
        LeftReferencedObjectNull = 5,
        RightReferencedObjectNull = 6,
        Equal = 7,
    }
}
