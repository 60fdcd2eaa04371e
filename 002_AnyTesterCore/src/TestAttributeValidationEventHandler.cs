/*
 * Handler of the ValidatingAttribute event of a TestAttribute<T>.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Handles the validation of a typed test attribute.
    /// </summary>
    public delegate void TestAttributeValidationEventHandler<T>(TestAttributeValidationEventArguments<T> args);
}
