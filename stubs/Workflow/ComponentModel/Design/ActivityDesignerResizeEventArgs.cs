/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesignerResizeEventArgs):
 * the edge being dragged and the bounds of a designer being resized.
 */
using System;
using System.Drawing;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Arguments of a designer's resizing.
    /// </summary>
    public class ActivityDesignerResizeEventArgs : EventArgs
    {
        private readonly DesignerEdges _sizingEdge;
        private readonly Rectangle _bounds;

        /// <summary>
        /// Creates the arguments: the edges being dragged and the new bounds.
        /// </summary>
        public ActivityDesignerResizeEventArgs(DesignerEdges sizingEdge, Rectangle bounds)
        {
            _sizingEdge = sizingEdge;
            _bounds = bounds;
        }

        /// <summary>
        /// The edges being dragged.
        /// </summary>
        public DesignerEdges SizingEdge
        {
            get { return _sizingEdge; }
        }

        /// <summary>
        /// The new bounds.
        /// </summary>
        public Rectangle Bounds
        {
            get { return _bounds; }
        }
    }
}
