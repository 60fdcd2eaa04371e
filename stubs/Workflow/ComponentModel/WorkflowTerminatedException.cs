/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.WorkflowTerminatedException):
 * thrown by an activity to end its workflow; the runtime reports it through WorkflowTerminated.
 */
using System;
using System.Runtime.Serialization;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Ends the running workflow.
    /// </summary>
    [Serializable]
    public class WorkflowTerminatedException : Exception
    {
        /// <summary>
        /// Creates the exception with a default message.
        /// </summary>
        public WorkflowTerminatedException()
            : base("The workflow was terminated.")
        {
        }

        /// <summary>
        /// Creates the exception with <paramref name="message"/>.
        /// </summary>
        public WorkflowTerminatedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected WorkflowTerminatedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
