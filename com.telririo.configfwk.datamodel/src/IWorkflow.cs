/*
 * Assembly-internal contract for reading and setting an object's workflow state.
 */
namespace com.telririo.configfwk.datamodel
{
  interface IWorkflow
  {
    ItsWorkflowState WorkflowState { get; set; }
  }
}
