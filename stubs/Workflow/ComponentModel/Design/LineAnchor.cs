/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.LineAnchor):
 * the cap drawn at one end of a connector line.
 */
namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// End cap of a connector.
    /// </summary>
    public enum LineAnchor
    {
        /// <summary>No cap.</summary>
        None = 0,
        /// <summary>An arrow head.</summary>
        Arrow = 1,
        /// <summary>An arrow head anchored on the line's end.</summary>
        ArrowAnchor = 2,
        /// <summary>A round cap anchored on the line's end.</summary>
        RoundAnchor = 3
    }
}
