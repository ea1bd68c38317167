using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
  /// <summary>
  /// stream container for check messages
  /// </summary>
  public interface IMappingCheckArgs
  {
    CheckList CheckList { get; set; }
    CheckUseCase UseCase { get; set; }
    CheckSeverity Severity { get; set; }

    /// <summary>
    /// precondition: this object must contain the specified property
    /// </summary>
    GerCoreObject ParentObject { get; set; }
    string PropertyName { get; set; }
    List<string> GuiIdentifier { get; set; }
  }
}
