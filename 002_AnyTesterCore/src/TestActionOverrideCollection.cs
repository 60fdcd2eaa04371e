/*
 * The list of action overrides of an include step.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Collection of action overrides.
    /// </summary>
    public class TestActionOverrideCollection : TestTypeCollection<TestActionOverride>
    {
    }
}
