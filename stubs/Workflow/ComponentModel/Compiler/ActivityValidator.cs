/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Compiler.ActivityValidator):
 * the validator of an activity; Validate returns the errors of ValidateProperties.
 */
namespace System.Workflow.ComponentModel.Compiler
{
    /// <summary>
    /// Validates an <see cref="Activity"/>.
    /// </summary>
    public class ActivityValidator : Validator
    {
        /// <summary>
        /// Checks that <paramref name="obj"/> is an activity and returns the base result together with the
        /// errors of <see cref="Validator.ValidateProperties"/> (a null result of it adds nothing).
        /// </summary>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            if (!(obj is Activity))
                throw new ArgumentException("The object to validate must be an Activity.", "obj");

            ValidationErrorCollection errors = base.Validate(manager, obj);
            ValidationErrorCollection propertyErrors = ValidateProperties(manager, obj);
            if (propertyErrors != null)
                errors.AddRange(propertyErrors);
            return errors;
        }
    }
}
