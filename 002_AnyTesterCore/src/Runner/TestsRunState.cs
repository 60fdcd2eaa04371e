/*
 * Overall state of a batch of test runs, as TestsRun.State works it out.
 */
namespace AnyTester.Core.Runner
{
    /// <summary>
    /// State of a batch of test runs.
    /// </summary>
    public enum TestsRunState
    {
        /// <summary>
        /// The batch has no end time yet.
        /// </summary>
        Executing,
        /// <summary>
        /// At least one run failed or was never executed.
        /// </summary>
        Failed,
        /// <summary>
        /// Every run ended without failure.
        /// </summary>
        Succeded,
    }
}
