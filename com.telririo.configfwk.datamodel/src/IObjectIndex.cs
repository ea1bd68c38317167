using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
  /// <summary>
  /// This interface is used to get the List of ObjectIndexEntries
  /// The ObjectIndexEntries contain the information for the central index grid
  /// </summary>
  public interface IObjectIndex
  {
    /// <summary>
    /// Gets the List of ObjectIndexEntries.<br/>
    /// This list is the information for the content of the central index grid
    /// </summary>
    List<IObjectIndexEntry> getList();
  }
}
