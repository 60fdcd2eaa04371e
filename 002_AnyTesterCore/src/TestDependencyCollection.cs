/*
 * The list of dependencies of a test definition (the value of TestDefinition.Dependencies): a test
 * type collection of TestDependency items, read and written like any other collection value.
 */
using AnyTester.Core.Dependencies;

namespace AnyTester.Core
{
    /// <summary>
    /// Collection of test dependencies.
    /// </summary>
    public class TestDependencyCollection : TestTypeCollection<TestDependency>
    {
    }
}
