/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.DesignerEdges):
 * the edges of a designer being resized.
 */
using System;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Edges of a designer.
    /// </summary>
    [Flags]
    public enum DesignerEdges
    {
        /// <summary>No edge.</summary>
        None = 0,
        /// <summary>The left edge.</summary>
        Left = 1,
        /// <summary>The top edge.</summary>
        Top = 2,
        /// <summary>The right edge.</summary>
        Right = 4,
        /// <summary>The bottom edge.</summary>
        Bottom = 8,
        /// <summary>Every edge.</summary>
        All = Left | Top | Right | Bottom
    }
}
