/*
 * Why a test run failed. None (the zero value) is the state of a run that has not failed; the
 * others are counted per batch and ordered in the reports.
 */
namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Reason of a test run failure.
    /// </summary>
    public enum TestExecutionFailureReason
    {
        /// <summary>
        /// The run has not failed.
        /// </summary>
        None = 0,
        /// <summary>
        /// Loading, contextualizing or validating the definition failed.
        /// </summary>
        InitializationError,
        /// <summary>
        /// An action failed while the test was executing.
        /// </summary>
        ErrorInExecution,
        /// <summary>
        /// A dependency of the test could not be fulfilled.
        /// </summary>
        DependencyEvaluationFailed,
        /// <summary>
        /// The test was not run because its ticket is still open.
        /// </summary>
        TicketStillOpen,
    }
}
