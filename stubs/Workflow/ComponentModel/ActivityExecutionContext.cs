/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.ActivityExecutionContext):
 * what the runtime hands to an activity's Execute; here it names the activity being run.
 */
namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// Context of one activity's execution.
    /// </summary>
    public sealed class ActivityExecutionContext
    {
        private readonly Activity _activity;

        internal ActivityExecutionContext(Activity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// The activity this context executes.
        /// </summary>
        public Activity Activity
        {
            get { return _activity; }
        }
    }
}
