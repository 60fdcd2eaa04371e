/*
 * Marks the test type collections (TestTypeCollection<T>), so they can be recognized without
 * knowing their item type.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// A collection of test types.
    /// </summary>
    public interface ITestTypeCollection
    {
    }
}
