/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities.SequenceActivity): a composite
 * that runs its enabled children one after the other, then calls OnSequenceComplete.
 */
using System.Linq;
using System.Workflow.ComponentModel;

namespace System.Workflow.Activities
{
    /// <summary>
    /// Runs its child activities in order.
    /// </summary>
    public class SequenceActivity : CompositeActivity
    {
        /// <summary>
        /// Creates an empty sequence.
        /// </summary>
        public SequenceActivity()
        {
        }

        /// <summary>
        /// Executes each enabled child in list order (the list as it is when the sequence starts), then
        /// calls <see cref="OnSequenceComplete"/> and reports Closed. An exception from a child stops the
        /// sequence and propagates, so OnSequenceComplete is not called.
        /// </summary>
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            foreach (Activity child in Activities.ToArray())
            {
                if (child.Enabled)
                    child.ExecuteActivity();
            }
            OnSequenceComplete(executionContext);
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// Called once every child has run. The base does nothing.
        /// </summary>
        protected virtual void OnSequenceComplete(ActivityExecutionContext executionContext)
        {
        }
    }
}
