/*
 * State of a test dependency after evaluation.
 */
namespace AnyTester.Core.Dependencies
{
    /// <summary>
    /// State of a test dependency.
    /// </summary>
    public enum TestDependencyState
    {
        /// <summary>
        /// The dependency is met.
        /// </summary>
        Fulfilled,
        /// <summary>
        /// The dependency is not met yet; the test waits.
        /// </summary>
        Pending,
        /// <summary>
        /// The dependency can no longer be met.
        /// </summary>
        Failed,
    }
}
