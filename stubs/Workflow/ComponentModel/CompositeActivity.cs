/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.CompositeActivity): an
 * activity holding child activities, told of every change of that list through OnListChanged.
 */
using System.ComponentModel;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// An activity that contains other activities.
    /// </summary>
    public class CompositeActivity : Activity
    {
        private readonly ActivityCollection _activities;

        /// <summary>
        /// Creates a composite with no children.
        /// </summary>
        public CompositeActivity()
        {
            _activities = new ActivityCollection(this);
        }

        /// <summary>
        /// The child activities, in execution order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ActivityCollection Activities
        {
            get { return _activities; }
        }

        /// <summary>
        /// Called after each Add, Insert, Remove, RemoveAt, Clear or replacement on <see cref="Activities"/>
        /// (AddRange does not notify). The base does nothing.
        /// </summary>
        protected virtual void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
        }

        /// <summary>
        /// Lets the collection notify its owner.
        /// </summary>
        internal void RaiseListChanged(ActivityCollectionChangeEventArgs e)
        {
            OnListChanged(e);
        }
    }
}
