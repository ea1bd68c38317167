/*
 * String check arguments: MappingCheckArgs with the checked value type fixed to string.
 */
namespace com.telririo.configfwk.datamodel
{
    public class MappingStringCheckArgs : MappingCheckArgs<string>
    {
    }
}
