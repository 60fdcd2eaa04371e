/*
 * A test attribute whose value is an execution sheet; it adds nothing to TestAttribute.
 */
namespace AnyTester.Core.Runner
{
    public class TestExecutionSheetTestAttribute : TestAttribute<TestExecutionSheet>
    {
    }
}
