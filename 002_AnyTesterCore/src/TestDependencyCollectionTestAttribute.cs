/*
 * The test attribute that holds the dependencies of a test definition (TestDefinition.Dependencies).
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Test attribute whose value is a collection of test dependencies.
    /// </summary>
    public class TestDependencyCollectionTestAttribute : TestAttribute<TestDependencyCollection>
    {
    }
}
