/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesignerPaintEventArgs):
 * what a designer is given to paint itself.
 */
using System;
using System.Drawing;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Arguments of a designer's paint.
    /// </summary>
    public class ActivityDesignerPaintEventArgs : EventArgs
    {
        private readonly Graphics _graphics;
        private readonly Rectangle _clipRectangle;
        private readonly ActivityDesignerTheme _designerTheme;
        private readonly AmbientTheme _ambientTheme;

        /// <summary>
        /// Creates the arguments: where to paint, the area to paint, the designer's theme and the
        /// surface's ambient theme (a default one when null).
        /// </summary>
        public ActivityDesignerPaintEventArgs(Graphics graphics, Rectangle clipRectangle, ActivityDesignerTheme designerTheme, AmbientTheme ambientTheme)
        {
            _graphics = graphics;
            _clipRectangle = clipRectangle;
            _designerTheme = designerTheme;
            _ambientTheme = ambientTheme ?? new AmbientTheme();
        }

        /// <summary>
        /// Graphics to paint on.
        /// </summary>
        public Graphics Graphics
        {
            get { return _graphics; }
        }

        /// <summary>
        /// The area to paint.
        /// </summary>
        public Rectangle ClipRectangle
        {
            get { return _clipRectangle; }
        }

        /// <summary>
        /// The designer's theme (a <see cref="CompositeDesignerTheme"/> for composites).
        /// </summary>
        public ActivityDesignerTheme DesignerTheme
        {
            get { return _designerTheme; }
        }

        /// <summary>
        /// The surface's ambient theme.
        /// </summary>
        public AmbientTheme AmbientTheme
        {
            get { return _ambientTheme; }
        }
    }
}
