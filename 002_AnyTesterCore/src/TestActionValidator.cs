/*
 * Workflow activity validator that adds a test node's own validation messages to the errors found
 * by the base validator. AddValidationErrors walks the message collection and its InnerMessages
 * recursively. Messages marked as warnings become warning errors, all with error number 0. A
 * collection whose Owner's ShouldValidate returns false is skipped together with everything nested
 * in it.
 */
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core
{
    public class TestActionValidator : ActivityValidator
    {
        #region Métodos
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var result = base.Validate(manager, obj);
            var testNode = obj as ITestNode;

            AddValidationErrors(result, testNode.ValidationMessages);

            return result;
        }

        private static void AddValidationErrors(ValidationErrorCollection errors, TestNodeValidationMessageCollection validationErrors)
        {
            if (validationErrors != null && validationErrors.Owner.ShouldValidate())
            {
                foreach (TestNodeValidationMessage error in validationErrors)
                    errors.Add(new ValidationError(error.Text, 0, (error.MessageType == TestNodeValidationMessageType.Warning)));

                // Recursion is reached only when the outer collection passed the null and
                // ShouldValidate checks.
                foreach (TestNodeValidationMessageCollection messageCollection in validationErrors.InnerMessages)
                    AddValidationErrors(errors, messageCollection);
            }
        }
        #endregion
    }
}
