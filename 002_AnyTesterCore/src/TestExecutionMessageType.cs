/*
 * Kinds of message that a test step adds to its run. Other parts name some kinds differently
 * (ERROR, Information); those names, and the failed-check kinds Failed and Verification, are
 * aliases of the kind they mean.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Kind of a test execution message.
    /// </summary>
    public enum TestExecutionMessageType
    {
        /// <summary>
        /// Information.
        /// </summary>
        Info = 0,
        /// <summary>
        /// A warning.
        /// </summary>
        Warning = 1,
        /// <summary>
        /// An error: a check failed or a step could not run.
        /// </summary>
        Error = 2,
        /// <summary>
        /// A check that passed.
        /// </summary>
        Pass = 3,
        /// <summary>
        /// Detailed information.
        /// </summary>
        FullInformation = 4,

        /// <summary>
        /// Same as <see cref="Info"/>.
        /// </summary>
        Information = Info,
        /// <summary>
        /// Same as <see cref="Error"/>.
        /// </summary>
        ERROR = Error,
        /// <summary>
        /// A failed check (same as <see cref="Error"/>).
        /// </summary>
        Failed = Error,
        /// <summary>
        /// A failed verification (same as <see cref="Error"/>).
        /// </summary>
        Verification = Error,
    }
}
