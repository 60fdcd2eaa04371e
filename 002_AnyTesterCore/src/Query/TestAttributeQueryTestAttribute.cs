/*
 * Declares a TestAttribute specialized to hold a TestAttributeQuery.
 */
namespace AnyTester.Core.Query
{
    public class TestAttributeQueryTestAttribute : TestAttribute<TestAttributeQuery>
    {
    }
}
