/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesignerLayoutEventArgs):
 * what a designer is given to compute its size.
 */
using System;
using System.Drawing;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Arguments of a designer's layout.
    /// </summary>
    public class ActivityDesignerLayoutEventArgs : EventArgs
    {
        private readonly Graphics _graphics;
        private readonly ActivityDesignerTheme _designerTheme;

        /// <summary>
        /// Creates the arguments: the graphics to measure with and the designer's theme.
        /// </summary>
        public ActivityDesignerLayoutEventArgs(Graphics graphics, ActivityDesignerTheme designerTheme)
        {
            _graphics = graphics;
            _designerTheme = designerTheme;
        }

        /// <summary>
        /// Graphics to measure text with.
        /// </summary>
        public Graphics Graphics
        {
            get { return _graphics; }
        }

        /// <summary>
        /// The designer's theme.
        /// </summary>
        public ActivityDesignerTheme DesignerTheme
        {
            get { return _designerTheme; }
        }
    }
}
