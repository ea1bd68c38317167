using System;
using System.Collections;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
  /// <summary>
  /// This interface defines some methods for GUI managing of GerConfigObjectTables (tStufen, tZeitbereiche...)
  /// </summary> 
  public interface IGerConfigObjectList : IList
  {
    /// <summary>
    /// Checks all GerConfigObjects within the list by calling the checker method which checks the config data
    /// </summary>
    bool check(CheckUseCase usecase, CheckList checkResults, bool recursive);


    Type getElementType();
    List<IObjectIndexEntry> getList();
    ListFilterCriteriaType ListFilterCriteria { get; set; }

    /// <summary>
    /// Like the list extensions, these are based on the highest Nr or GuiNr currently in the list.
    /// </summary>
    int getMaxGuiNr();

    int getMaxNr();

    int nextFreeNr();

    /// <summary>
    /// Rearranges the List of GerConfigObjects by its nr and fill the gaps between the numbers to generate a continous nummer list
    /// </summary>
    void RearrangeNumbers();

    /// <summary>
    /// Rearrange the List of GerConfigObjects by a List with the order of the ConfigIDs
    /// </summary>
    /// <param name="newOrderIDList"></param>
    void rearrangeObjects(List<string> newOrderIDList);

    /// <summary>
    /// Add a new copy of the object at the given position in the List
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    GerModifiedObjectReference addCopy2(int index, string user);

    /// <summary>
    /// id is matched against the ConfigID of the entries.
    /// </summary>
    IObjectIndexEntry FindId(string id);

    /// <summary>
    /// Updates Nummbers of all GerConfigObjects in the List up 
    /// </summary>
    /// <param name="index"></param>
    /// <returns>true if actions were completed</returns>
    bool MoveUp(int index, bool exchangeGuiNr);

    /// <summary>
    /// Updates Nummbers of all GerConfigObjects in the List down
    /// </summary>
    /// <param name="index"></param>
    /// <returns>true if actions were completed</returns>
    bool MoveDown(int index, bool exchangeGuiNr);

    /// <summary>
    /// Moves the items with the specified indexes to a new position.
    /// </summary>
    /// <param name="targetIndex"></param>
    /// <param name="itemIndexesToMove"></param>
    void MoveRange(int targetIndex, int[] itemIndexesToMove);

    /// <summary>
    /// return the specified Object entry of the list
    /// </summary>
    /// <param name="nr"></param>
    /// <returns></returns>
    IObjectIndexEntry FindByNr(int nr);
  }
}
