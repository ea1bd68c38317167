using System;

namespace com.telririo.configfwk.datamodel
{
  /// <summary>
  /// This interface is to get the information for the Central index grid
  /// </summary>
  public interface IObjectIndexEntry
  {
    /// <summary>
    /// Gets the gui number of the object
    /// </summary>
    int GuiNr { get; }
    /// <summary>
    /// Nr is the internal number and GuiNr the one shown to users; the two can differ.
    /// </summary>
    int Nr { get; }
    string ObjectName { get; }
    string ObjectShortName { get; }
    string Username { get; }

    /// <summary>
    /// Gets the user name who made the last changes on the object
    /// </summary>
    string ManualEditedByUser { get; }

    /// <summary>
    /// Gets the date of the last changes
    /// </summary>
    DateTime ManualEditingDate { get; }

    int StateImageNr { get; }
    /// <summary>
    /// The lock image depends on which user is asking, because a lock held by the caller can look
    /// different from one held by someone else.
    /// </summary>
    int GetLockStateImageNr(string user);
    int WorkflowStateImageIndex { get; }
    int ImageNr { get; }
    string vtTyp { get; }
    string Description { get; }
    DateTime ChangeDate { get; }
    /// <summary>
    /// Gets the first column which can contain information to the object
    /// </summary>
    string Attrib1 { get; }
    /// <summary>
    /// Gets the second column which can contain information to the object
    /// </summary>
    string Attrib2 { get; }
    /// <summary>
    /// Gets the third column which can contain information to the object
    /// </summary>
    string Attrib3 { get; }
    /// <summary>
    /// Gets the fourth column which can contain information to the object
    /// </summary>
    string Attrib4 { get; }

    /// <summary>
    /// Gets the index of the signal group the object is assigned or null
    /// </summary>
    int? ObjectIndexNrGV { get; }
    /// <summary>
    /// Gets the index of the traffic stream the object is assigned or null
    /// </summary>
    int? ObjectIndexNrVA { get; }

    /// <summary>
    /// Gets the index of the detector the object is assigned or null
    /// </summary>
    int? ObjectIndexNrSISI { get; }

    /// <summary>
    /// Gets the index of the RS object the object is assigned or null
    /// </summary>
    int? ObjectIndexNrMOTION { get; }

    /// <summary>
    /// Gets the index of the button the object is assigned or null
    /// </summary>
    int? ObjectIndexNrOTEC { get; }

    /// <summary>
    /// Gets the ObjectIndexDauer(time) the object is assigned or null
    /// </summary>
    int? ObjectIndexDauer { get; }

    /// <summary>
    /// Gets the index of the object to the referenced object
    /// </summary>
    int ObjectIndexRefObjectNr { get; }

    /// <summary>
    /// Gets the name of the referenced object
    /// </summary>
    string ObjectIndexRefObjectName { get; }
  }
}
