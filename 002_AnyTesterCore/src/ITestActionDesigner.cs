/*
 * What a test action needs from the designer that draws it: whether it is expanded, and a way to
 * have it redrawn.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Designer of a test action.
    /// </summary>
    public interface ITestActionDesigner
    {
        /// <summary>
        /// Gets or sets whether the action is drawn expanded.
        /// </summary>
        bool IsExpanded { get; set; }

        /// <summary>
        /// Redraws the action.
        /// </summary>
        void Invalidate();
    }
}
