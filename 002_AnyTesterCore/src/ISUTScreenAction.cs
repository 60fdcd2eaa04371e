/*
 * A test action that refers to a screen of the application under test, by name.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// A test action bound to a screen of the application under test.
    /// </summary>
    public interface ISUTScreenAction
    {
        /// <summary>
        /// Gets the name of the screen.
        /// </summary>
        string ScreenName { get; }
    }
}
