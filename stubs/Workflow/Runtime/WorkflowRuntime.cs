/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime.WorkflowRuntime): creates workflow
 * instances from markup and reports their creation, completion and termination.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Xml;

namespace System.Workflow.Runtime
{
    /// <summary>
    /// Hosts workflow instances.
    /// </summary>
    public class WorkflowRuntime : IDisposable
    {
        private bool _disposed;

        /// <summary>
        /// Raised by CreateWorkflow once an instance exists.
        /// </summary>
        public event EventHandler<WorkflowEventArgs> WorkflowCreated;

        /// <summary>
        /// Raised, on the instance's thread, when an instance has run to its end.
        /// </summary>
        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        /// <summary>
        /// Raised, on the instance's thread, when an instance stopped on an exception.
        /// </summary>
        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        /// <summary>
        /// Creates a runtime.
        /// </summary>
        public WorkflowRuntime()
        {
        }

        /// <summary>
        /// Reads the root activity from <paramref name="workflowDefinitionReader"/> (workflow markup, see
        /// WorkflowMarkupSerializer), sets each entry of <paramref name="namedArgumentValues"/> on the root's
        /// public property of that name, validates the tree (every enabled activity with its
        /// [ActivityValidator]) and returns a new, not yet started, instance. Markup that cannot be read or
        /// a tree with validation errors (warnings alone do not count) throws
        /// WorkflowValidationFailedException; an argument naming no settable property throws
        /// ArgumentException. Rules are not supported: <paramref name="rulesReader"/> must be null.
        /// </summary>
        public WorkflowInstance CreateWorkflow(XmlReader workflowDefinitionReader, XmlReader rulesReader, Dictionary<string, object> namedArgumentValues)
        {
            CheckNotDisposed();
            if (workflowDefinitionReader == null) throw new ArgumentNullException("workflowDefinitionReader");
            if (rulesReader != null) throw new NotSupportedException("Workflow rules are not supported.");

            Activity root;
            try
            {
                root = new WorkflowMarkupSerializer().Deserialize(workflowDefinitionReader) as Activity;
            }
            catch (XmlException ex)
            {
                ValidationErrorCollection readErrors = new ValidationErrorCollection();
                readErrors.Add(new ValidationError(ex.Message, 0));
                throw new WorkflowValidationFailedException("The workflow markup cannot be read.", readErrors);
            }
            if (root == null)
            {
                ValidationErrorCollection rootErrors = new ValidationErrorCollection();
                rootErrors.Add(new ValidationError("The root of the workflow markup is not an Activity.", 0));
                throw new WorkflowValidationFailedException("The workflow markup cannot be read.", rootErrors);
            }

            if (namedArgumentValues != null)
            {
                foreach (KeyValuePair<string, object> argument in namedArgumentValues)
                {
                    PropertyInfo property = root.GetType().GetProperty(argument.Key, BindingFlags.Public | BindingFlags.Instance);
                    if (property == null || !property.CanWrite || property.GetSetMethod() == null)
                        throw new ArgumentException(string.Format("The workflow \"{0}\" has no public settable property \"{1}\".", root.GetType().FullName, argument.Key), "namedArgumentValues");
                    property.SetValue(root, argument.Value, null);
                }
            }

            ValidationErrorCollection errors = new ValidationManager().ValidateTree(root);
            if (errors.HasErrors)
                throw new WorkflowValidationFailedException("The workflow failed validation.", errors);

            WorkflowInstance instance = new WorkflowInstance(this, root);
            EventHandler<WorkflowEventArgs> created = WorkflowCreated;
            if (created != null)
                created(this, new WorkflowEventArgs(instance));
            return instance;
        }

        /// <summary>
        /// Stops the runtime: no instance can be created or started afterwards. Instances already running
        /// finish on their threads.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        internal void CheckNotDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(GetType().Name);
        }

        internal void RaiseCompleted(WorkflowInstance instance)
        {
            EventHandler<WorkflowCompletedEventArgs> completed = WorkflowCompleted;
            if (completed != null)
                completed(this, new WorkflowCompletedEventArgs(instance));
        }

        internal void RaiseTerminated(WorkflowInstance instance, Exception exception)
        {
            EventHandler<WorkflowTerminatedEventArgs> terminated = WorkflowTerminated;
            if (terminated != null)
                terminated(this, new WorkflowTerminatedEventArgs(instance, exception));
        }
    }
}
