/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.CompositeActivityValidator):
 * the validator of a composite activity. The children are not validated here: ValidationManager walks the
 * whole tree and validates every enabled activity once.
 */
namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Validates a <see cref="CompositeActivity"/>.
    /// </summary>
    public class CompositeActivityValidator : ActivityValidator
    {
        /// <summary>
        /// Checks that <paramref name="obj"/> is a composite activity, then validates it as an activity.
        /// </summary>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            if (!(obj is CompositeActivity))
                throw new ArgumentException("The object to validate must be a CompositeActivity.", "obj");
            return base.Validate(manager, obj);
        }
    }
}
