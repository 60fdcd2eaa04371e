/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Activity): a step of a
 * workflow, with a name, an enabled flag, a description, the composite that holds it and Execute.
 */
using System.ComponentModel;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Base of every workflow activity.
    /// </summary>
    public class Activity : DependencyObject
    {
        /// <summary>
        /// The composite activity holding this one; set when the activity is added to a composite's
        /// Activities (callers also set it by reflection).
        /// </summary>
        internal CompositeActivity parent;

        private string _name;
        private bool _enabled = true;
        private string _description;

        /// <summary>
        /// Creates an activity named after its type.
        /// </summary>
        public Activity()
        {
            _name = GetType().Name;
        }

        /// <summary>
        /// Name of the activity in its workflow.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Whether the activity runs and is validated; disabled activities are skipped. True by default.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Free text describing the activity.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// The composite activity that holds this one, or null at the root.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CompositeActivity Parent
        {
            get { return parent; }
        }

        /// <summary>
        /// Runs the activity. The base does nothing and reports <see cref="ActivityExecutionStatus.Closed"/>.
        /// </summary>
        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// Runs this activity with a fresh context of its own; used by the runtime and by sequences.
        /// </summary>
        internal ActivityExecutionStatus ExecuteActivity()
        {
            return Execute(new ActivityExecutionContext(this));
        }
    }
}
