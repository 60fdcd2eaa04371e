/*
 * Something that belongs to a test action and can name it.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Has an owning test action.
    /// </summary>
    public interface IActionOwner
    {
        /// <summary>
        /// Gets the owning test action.
        /// </summary>
        TestAction Owner { get; }
    }
}
