/*
 * A piece of the information block painted on a test node in the designer: it can measure itself,
 * paint itself at a point and give its text (by which TestNodeInformation sorts the pieces).
 */
using System.Drawing;

namespace AnyTester.Core.Designer.Information
{
    /// <summary>
    /// A piece of a <see cref="TestNodeInformation"/> block.
    /// </summary>
    public interface ITestNodeInformationPiece
    {
        /// <summary>
        /// Paints the piece with its top left corner at (x, y).
        /// </summary>
        void Draw(Graphics graphics, int x, int y);

        /// <summary>
        /// Gets the size the piece takes when painted.
        /// </summary>
        Size GetSize();

        /// <summary>
        /// Gets the text of the piece.
        /// </summary>
        string GetText();
    }
}
