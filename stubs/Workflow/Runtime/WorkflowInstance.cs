/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime.WorkflowInstance): one workflow
 * created by a WorkflowRuntime. Start executes its root activity on a thread of its own and reports the
 * end through the runtime's WorkflowCompleted or WorkflowTerminated.
 */
using System;
using System.Threading;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime
{
    /// <summary>
    /// A running (or ready to run) workflow.
    /// </summary>
    public sealed class WorkflowInstance
    {
        private readonly WorkflowRuntime _runtime;
        private readonly Activity _rootActivity;
        private readonly Guid _instanceId = Guid.NewGuid();
        private Thread _thread;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity rootActivity)
        {
            _runtime = runtime;
            _rootActivity = rootActivity;
        }

        /// <summary>
        /// Identifier of the instance, unique for the life of the process.
        /// </summary>
        public Guid InstanceId
        {
            get { return _instanceId; }
        }

        /// <summary>
        /// Returns the root activity the instance runs (the object read from the markup).
        /// </summary>
        public Activity GetWorkflowDefinition()
        {
            return _rootActivity;
        }

        /// <summary>
        /// Starts the workflow on a background thread of its own and returns at once. The thread executes
        /// the root activity (a sequence runs its enabled children in order), then raises WorkflowCompleted;
        /// an exception from any activity ends it and raises WorkflowTerminated with that exception. A
        /// second Start throws.
        /// </summary>
        public void Start()
        {
            lock (this)
            {
                if (_thread != null)
                    throw new InvalidOperationException("The workflow instance has already been started.");
                _runtime.CheckNotDisposed();
                _thread = new Thread(Run);
                _thread.IsBackground = true;
                _thread.Name = "Workflow " + _instanceId.ToString();
                _thread.Start();
            }
        }

        private void Run()
        {
            Exception failure = null;
            try
            {
                _rootActivity.ExecuteActivity();
            }
            catch (Exception ex)
            {
                failure = ex;
            }

            if (failure == null)
                _runtime.RaiseCompleted(this);
            else
                _runtime.RaiseTerminated(this, failure);
        }
    }
}
