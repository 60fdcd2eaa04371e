/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.ValidationErrorCollection):
 * the errors and warnings a validation returns.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// A list of <see cref="ValidationError"/>.
    /// </summary>
    public sealed class ValidationErrorCollection : Collection<ValidationError>
    {
        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public ValidationErrorCollection()
        {
        }

        /// <summary>
        /// Adds every error of <paramref name="errors"/>.
        /// </summary>
        public void AddRange(IEnumerable<ValidationError> errors)
        {
            if (errors == null) throw new ArgumentNullException("errors");
            foreach (ValidationError error in errors)
                Add(error);
        }

        /// <summary>
        /// True when at least one item is an error rather than a warning.
        /// </summary>
        public bool HasErrors
        {
            get { return this.Any(inError => !inError.IsWarning); }
        }

        /// <summary>
        /// Null items are refused.
        /// </summary>
        protected override void InsertItem(int index, ValidationError item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.InsertItem(index, item);
        }
    }
}
