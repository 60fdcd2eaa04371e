/*
 * Severity of a validation message of a test node.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Severity of a test node validation message.
    /// </summary>
    public enum TestNodeValidationMessageType
    {
        /// <summary>
        /// An error: the test cannot run.
        /// </summary>
        Error,
        /// <summary>
        /// A warning.
        /// </summary>
        Warning,
    }
}
