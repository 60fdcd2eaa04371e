/*
 * What an action override does to the included test: add a new action, change an action or
 * remove one.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Kind of action override.
    /// </summary>
    public enum TestActionOverrideMode
    {
        /// <summary>
        /// Adds a new action.
        /// </summary>
        Add,
        /// <summary>
        /// Replaces an action.
        /// </summary>
        Change,
        /// <summary>
        /// Removes an action.
        /// </summary>
        Remove,
    }
}
