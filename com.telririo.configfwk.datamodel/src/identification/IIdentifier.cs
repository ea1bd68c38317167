namespace com.telririo.configfwk.datamodel.identification
{
    /// <summary>
    /// Common type of the identifiers; each kind compares only with its own kind.
    /// </summary>
    public interface IIdentifier
    {
    }
}
