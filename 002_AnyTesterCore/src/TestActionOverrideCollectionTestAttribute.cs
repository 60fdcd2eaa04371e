/*
 * A test attribute whose value is the list of action overrides of an include step.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Test attribute holding a TestActionOverrideCollection.
    /// </summary>
    public class TestActionOverrideCollectionTestAttribute : TestAttribute<TestActionOverrideCollection>
    {
    }
}
