/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesignerTheme):
 * the pens, brushes and font an activity designer draws with.
 */
using System.Drawing;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Drawing resources of an activity designer.
    /// </summary>
    public class ActivityDesignerTheme
    {
        private Color _foreColor = Color.Black;
        private Pen _foregroundPen;
        private Brush _foregroundBrush;
        private Font _font;

        /// <summary>
        /// Colour of lines and text; black by default. Setting it renews the pen and brush.
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                _foregroundPen = null;
                _foregroundBrush = null;
            }
        }

        /// <summary>
        /// Pen of lines and connectors, in <see cref="ForeColor"/>.
        /// </summary>
        public Pen ForegroundPen
        {
            get { return _foregroundPen ?? (_foregroundPen = new Pen(_foreColor)); }
        }

        /// <summary>
        /// Brush of text, in <see cref="ForeColor"/>.
        /// </summary>
        public Brush ForegroundBrush
        {
            get { return _foregroundBrush ?? (_foregroundBrush = new SolidBrush(_foreColor)); }
        }

        /// <summary>
        /// Font of designer text; the system's default font unless set.
        /// </summary>
        public Font Font
        {
            get { return _font ?? SystemFonts.DefaultFont; }
            set { _font = value; }
        }
    }
}
