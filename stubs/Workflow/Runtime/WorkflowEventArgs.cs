/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime.WorkflowEventArgs): the workflow
 * instance a runtime event is about.
 */
using System;

namespace System.Workflow.Runtime
{
    /// <summary>
    /// Arguments of a workflow runtime event.
    /// </summary>
    public class WorkflowEventArgs : EventArgs
    {
        private readonly WorkflowInstance _workflowInstance;

        internal WorkflowEventArgs(WorkflowInstance workflowInstance)
        {
            _workflowInstance = workflowInstance;
        }

        /// <summary>
        /// The instance the event is about.
        /// </summary>
        public WorkflowInstance WorkflowInstance
        {
            get { return _workflowInstance; }
        }
    }
}
