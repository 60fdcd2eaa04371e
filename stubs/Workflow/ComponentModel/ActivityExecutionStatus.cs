/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.ActivityExecutionStatus):
 * the state an activity reports when its Execute returns.
 */
namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Execution state of an activity.
    /// </summary>
    public enum ActivityExecutionStatus
    {
        /// <summary>Not yet run.</summary>
        Initialized = 0,
        /// <summary>Running.</summary>
        Executing = 1,
        /// <summary>Being cancelled.</summary>
        Canceling = 2,
        /// <summary>Finished.</summary>
        Closed = 3,
        /// <summary>Being compensated.</summary>
        Compensating = 4,
        /// <summary>Handling a fault.</summary>
        Faulting = 5
    }
}
