/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.CompositeActivityDesigner):
 * the designer of a composite activity, which can be expanded or collapsed and accepts activities
 * dropped on it. No design surface creates designers for the children, so it has none to paint.
 */
using System.Collections.ObjectModel;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Designer of a <see cref="CompositeActivity"/>.
    /// </summary>
    public class CompositeActivityDesigner : ActivityDesigner
    {
        private bool _expanded = true;

        /// <summary>
        /// Whether the children are shown; true by default.
        /// </summary>
        public virtual bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; }
        }

        /// <summary>
        /// Whether <paramref name="activitiesToInsert"/> may be dropped at <paramref name="insertLocation"/>:
        /// true when the designer's activity is a composite and there is something to insert.
        /// </summary>
        public virtual bool CanInsertActivities(HitTestInfo insertLocation, ReadOnlyCollection<Activity> activitiesToInsert)
        {
            return Activity is CompositeActivity && activitiesToInsert != null && activitiesToInsert.Count > 0;
        }

        /// <summary>
        /// Paints the designers of the children. No surface creates them, so nothing is painted.
        /// </summary>
        protected void PaintContainedDesigners(ActivityDesignerPaintEventArgs e)
        {
            if (e == null) throw new ArgumentNullException("e");
        }
    }
}
