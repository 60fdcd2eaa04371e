/*
 * What the workflow designers need from a test action they draw: its title, its background brush
 * and a link back to the designer that draws it.
 */
using System.Drawing;

namespace AnyTester.Core
{
    /// <summary>
    /// A test action as seen by its designer.
    /// </summary>
    public interface IActivity
    {
        /// <summary>
        /// Gets the title drawn on the action.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets the brush that fills the action's frame.
        /// </summary>
        Brush BackgroundBrush { get; }

        /// <summary>
        /// Gets or sets the designer that draws the action.
        /// </summary>
        ITestActionDesigner Designer { get; set; }
    }
}
