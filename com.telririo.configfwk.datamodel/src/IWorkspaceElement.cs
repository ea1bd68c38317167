/*
 * Declares a single method that passes an IWorkspaceReader to the implementing object.
 */
namespace com.telririo.configfwk.datamodel
{
  public interface IWorkspaceElement
  {
    void SetWorkspace(IWorkspaceReader workspace);
  }
}
