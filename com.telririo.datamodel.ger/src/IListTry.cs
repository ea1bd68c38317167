/*
 * Declares boolean checks for whether a list insert, removal, set or clear may proceed.
 */
namespace com.telririo.datamodel.ger {
    public interface IListTry {

        bool CanInsert(int index, object value);

        bool CanRemoveAt(int index);

        bool CanSet(int index, object value);

        bool CanClear();
    }
}
