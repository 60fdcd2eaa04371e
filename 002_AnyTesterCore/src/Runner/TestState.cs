/*
 * State of a test file in its execution history: Green while it passes, Failed when a first
 * execution fails, Broken when a passing test fails and StillBroken while it keeps failing (or its
 * ticket is still open).
 */
namespace AnyTester.Core.Runner
{
    /// <summary>
    /// History state of a test file.
    /// </summary>
    public enum TestState
    {
        /// <summary>
        /// The test passes (or is about to run).
        /// </summary>
        Green,
        /// <summary>
        /// The test failed after a passing execution.
        /// </summary>
        Broken,
        /// <summary>
        /// The test failed on its first execution.
        /// </summary>
        Failed,
        /// <summary>
        /// The test failed again, or its ticket is still open.
        /// </summary>
        StillBroken,
    }
}
