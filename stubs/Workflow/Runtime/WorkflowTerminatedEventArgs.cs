/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime.WorkflowTerminatedEventArgs):
 * raised when a workflow instance stopped on an exception, which it carries.
 */
using System;

namespace System.Workflow.Runtime
{
    /// <summary>
    /// Arguments of <see cref="WorkflowRuntime.WorkflowTerminated"/>.
    /// </summary>
    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        private readonly Exception _exception;

        internal WorkflowTerminatedEventArgs(WorkflowInstance workflowInstance, Exception exception)
            : base(workflowInstance)
        {
            _exception = exception;
        }

        /// <summary>
        /// The exception that ended the workflow (a WorkflowTerminatedException when an activity ended it
        /// on purpose).
        /// </summary>
        public Exception Exception
        {
            get { return _exception; }
        }
    }
}
