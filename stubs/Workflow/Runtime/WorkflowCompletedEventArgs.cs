/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime.WorkflowCompletedEventArgs): raised
 * when a workflow instance has run to its end.
 */
namespace System.Workflow.Runtime
{
    /// <summary>
    /// Arguments of <see cref="WorkflowRuntime.WorkflowCompleted"/>.
    /// </summary>
    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance workflowInstance)
            : base(workflowInstance)
        {
        }
    }
}
