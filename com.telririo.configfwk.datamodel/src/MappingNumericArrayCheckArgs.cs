/*
 * Numeric check arguments that also carry the item indexes of an array element; FirstIndex reads
 * the first one.
 */
namespace com.telririo.configfwk.datamodel
{
    public class MappingNumericArrayCheckArgs<TValueToCheck> : MappingNumericCheckArgs<TValueToCheck>
    {
        public int[] ItemIndexes { get; set; }

        public int FirstIndex { get { return ItemIndexes[0]; } }
    }
}
