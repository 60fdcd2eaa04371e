/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.TextQuality):
 * whether designer text is drawn aliased or anti-aliased.
 */
namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Rendering quality of designer text.
    /// </summary>
    public enum TextQuality
    {
        /// <summary>Plain (aliased) text.</summary>
        Aliased = 0,
        /// <summary>Smoothed (anti-aliased) text.</summary>
        AntiAliased = 1
    }
}
