/*
 * Workflow validator of the include step: the checks of every test action (TestActionValidator:
 * the node's own validation messages) plus an error when a test file is named but could not be
 * loaded.
 */
using System.Workflow.ComponentModel.Compiler;

namespace AnyTester.Core
{
    /// <summary>
    /// Validator of <see cref="IncludeTestAction"/>.
    /// </summary>
    public class IncludeTestActionValidator : TestActionValidator
    {
        /// <summary>
        /// Validates the include step.
        /// </summary>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);
            IncludeTestAction include = obj as IncludeTestAction;

            if (include != null && include.ShouldValidate() && include.IncludedTestFilePath != null &&
                include.IncludedTestFilePath.HasValue && include.IncludedTestDefinition == null)
            {
                errors.Add(new ValidationError(string.Format("Não foi possível carregar o teste incluído \"{0}\"!", include.IncludedTestFilePath.Value), 0));
            }

            return errors;
        }
    }
}
