/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.AmbientTheme):
 * settings shared by every designer: text quality and the pen marking a drop target.
 */
using System.Drawing;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Settings of the whole design surface.
    /// </summary>
    public class AmbientTheme
    {
        private TextQuality _textQuality = TextQuality.Aliased;
        private Color _dropIndicatorColor = Color.Green;
        private Pen _dropIndicatorPen;

        /// <summary>
        /// Quality of designer text; aliased by default.
        /// </summary>
        public TextQuality TextQuality
        {
            get { return _textQuality; }
            set { _textQuality = value; }
        }

        /// <summary>
        /// Colour that marks where a dragged activity would drop; green by default.
        /// </summary>
        public Color DropIndicatorColor
        {
            get { return _dropIndicatorColor; }
            set
            {
                _dropIndicatorColor = value;
                _dropIndicatorPen = null;
            }
        }

        /// <summary>
        /// Pen in <see cref="DropIndicatorColor"/>, two pixels wide.
        /// </summary>
        public Pen DropIndicatorPen
        {
            get { return _dropIndicatorPen ?? (_dropIndicatorPen = new Pen(_dropIndicatorColor, 2f)); }
        }
    }
}
