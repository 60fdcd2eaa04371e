/*
 * Handler of the ValueChanged event of a test attribute.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Handles a change of a test attribute value.
    /// </summary>
    public delegate void TestAttributeValueChangedEventHandler(TestAttributeValueChangedEventArguments args);
}
