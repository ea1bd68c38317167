namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Image numbers of the lock state of an element, the same numbers GerConfigElement.GetLockStateImageNr gives.
    /// </summary>
    public enum StatusImageNr
    {
        locked_by_user = 1,
        empty = 2,
        local = 9,
        locked = 11
    }
}
