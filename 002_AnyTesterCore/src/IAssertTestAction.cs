/*
 * A test action that checks something on the application under test. The runner logs its
 * message and retries it a number of times, waiting between tries, before it counts as failed.
 */
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    /// <summary>
    /// A test action that asserts something.
    /// </summary>
    public interface IAssertTestAction
    {
        /// <summary>
        /// Gets the message logged for the check.
        /// </summary>
        StringTestAttribute AssertMessage { get; }

        /// <summary>
        /// Gets how many times a failed check is tried again.
        /// </summary>
        Int32TestAttribute HowManyTimesToRetry { get; }

        /// <summary>
        /// Gets how long to wait, in milliseconds, before trying again.
        /// </summary>
        Int32TestAttribute HowLongToWaitToTryAgain { get; }
    }
}
