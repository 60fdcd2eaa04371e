/*
 * States a single test run goes through, from not yet executed to its final outcome. A new run
 * starts NonExecuted (the zero value), which is the only state StartInternal accepts.
 */
namespace AnyTester.Core.Runner
{
    /// <summary>
    /// State of one test run.
    /// </summary>
    public enum TestRunState
    {
        /// <summary>
        /// Not started yet, or put back in the queue (pending dependencies).
        /// </summary>
        NonExecuted = 0,
        /// <summary>
        /// Loading, contextualizing and validating the test definition.
        /// </summary>
        Initializing,
        /// <summary>
        /// Dependencies fulfilled; the Selenium server is being bound and execution queued.
        /// </summary>
        Starting,
        /// <summary>
        /// The test actions are running.
        /// </summary>
        Executing,
        /// <summary>
        /// Paused by the user.
        /// </summary>
        Paused,
        /// <summary>
        /// Paused because a command failed while the error action is Pause.
        /// </summary>
        PausedByError,
        /// <summary>
        /// An abort was asked for and has not taken effect yet.
        /// </summary>
        Aborting,
        /// <summary>
        /// The run was aborted.
        /// </summary>
        Aborted,
        /// <summary>
        /// The run ended with an error.
        /// </summary>
        Failed,
        /// <summary>
        /// The run ended without errors.
        /// </summary>
        Succeded,
        /// <summary>
        /// The run was stopped.
        /// </summary>
        Stoped,
    }
}
