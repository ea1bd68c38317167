/*
 * Names the kinds of change a list can undergo, each with a fixed number from 0 to 10.
 */
namespace com.telririo.configfwk.datamodel
{
    public enum ListChangeAction
    {
        NoAction = 0,
        Add = 1,
        AddRange = 2,
        Insert = 3,
        InsertRange = 4,
        RemoveAt = 5,
        Remove = 6,
        RemoveRange = 7,
        Clear = 8,
        NewOrder = 9,
        UpdateHashEntry = 10,
    }
}
