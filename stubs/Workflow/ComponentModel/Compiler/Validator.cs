/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.Validator): base of
 * the validators; Validate returns a fresh collection for subclasses to add to.
 */
namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Validates one object of a workflow.
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// Validates <paramref name="obj"/>. The base finds nothing and returns an empty collection.
        /// </summary>
        public virtual ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            if (manager == null) throw new ArgumentNullException("manager");
            return new ValidationErrorCollection();
        }

        /// <summary>
        /// Validates the property values of <paramref name="obj"/>. The stand-in has no property-level
        /// rules, so the base returns an empty collection for subclasses to add to.
        /// </summary>
        public virtual ValidationErrorCollection ValidateProperties(ValidationManager manager, object obj)
        {
            if (manager == null) throw new ArgumentNullException("manager");
            return new ValidationErrorCollection();
        }
    }
}
