/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.HitTestInfo):
 * the designer a point of the surface falls on, e.g. where activities are dropped.
 */
namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Result of locating a point on the design surface.
    /// </summary>
    public class HitTestInfo
    {
        private readonly ActivityDesigner _associatedDesigner;

        /// <summary>
        /// Creates the result for a point on <paramref name="associatedDesigner"/>.
        /// </summary>
        public HitTestInfo(ActivityDesigner associatedDesigner)
        {
            _associatedDesigner = associatedDesigner;
        }

        /// <summary>
        /// The designer the point falls on.
        /// </summary>
        public ActivityDesigner AssociatedDesigner
        {
            get { return _associatedDesigner; }
        }
    }
}
