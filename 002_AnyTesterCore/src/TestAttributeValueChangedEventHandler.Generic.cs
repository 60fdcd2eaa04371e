/*
 * Handler of the TypedValueChanged event of a TestAttribute<T>.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Handles a change of a typed test attribute value.
    /// </summary>
    public delegate void TestAttributeValueChangedEventHandler<T>(TestAttributeValueChangedEventArguments<T> args);
}
