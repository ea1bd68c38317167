namespace com.telririo.configfwk.datamodel.logic.generic_logic
{
    /// <summary>
    /// Class for performing operations on GER-O references.
    /// </summary>
    internal class ObjectReference
    {
    }
}
