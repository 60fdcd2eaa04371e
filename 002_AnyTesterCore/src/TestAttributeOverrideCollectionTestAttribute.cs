/*
 * Declares a TestAttribute specialized to hold a TestAttributeOverrideCollection.
 */
namespace AnyTester.Core
{
    public class TestAttributeOverrideCollectionTestAttribute : TestAttribute<TestAttributeOverrideCollection>
    {
    }
}
