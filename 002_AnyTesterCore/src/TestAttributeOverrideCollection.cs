/*
 * Declares a TestTypeCollection specialized to hold TestAttributeOverride items.
 */
namespace AnyTester.Core
{
    public class TestAttributeOverrideCollection : TestTypeCollection<TestAttributeOverride>
    {
    }
}
