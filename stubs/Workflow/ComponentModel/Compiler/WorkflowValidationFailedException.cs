/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.WorkflowValidationFailedException):
 * thrown by WorkflowRuntime.CreateWorkflow when the workflow has validation errors.
 */
using System;
using System.Runtime.Serialization;

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// A workflow failed validation; <see cref="Errors"/> holds what was found.
    /// </summary>
    [Serializable]
    public class WorkflowValidationFailedException : Exception
    {
        [NonSerialized]
        private readonly ValidationErrorCollection _errors;

        /// <summary>
        /// Creates the exception with a default message and no errors.
        /// </summary>
        public WorkflowValidationFailedException()
            : this("The workflow failed validation.", null)
        {
        }

        /// <summary>
        /// Creates the exception with <paramref name="message"/> and no errors.
        /// </summary>
        public WorkflowValidationFailedException(string message)
            : this(message, null)
        {
        }

        /// <summary>
        /// Creates the exception with <paramref name="message"/> and the <paramref name="errors"/> found.
        /// </summary>
        public WorkflowValidationFailedException(string message, ValidationErrorCollection errors)
            : base(message)
        {
            _errors = errors ?? new ValidationErrorCollection();
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected WorkflowValidationFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _errors = new ValidationErrorCollection();
        }

        /// <summary>
        /// The errors and warnings that made validation fail.
        /// </summary>
        public ValidationErrorCollection Errors
        {
            get { return _errors; }
        }

        /// <summary>
        /// The message followed by one line per error.
        /// </summary>
        public override string Message
        {
            get
            {
                string message = base.Message;
                if (_errors != null)
                    foreach (ValidationError error in _errors)
                        message += Environment.NewLine + error.ToString();
                return message;
            }
        }
    }
}
