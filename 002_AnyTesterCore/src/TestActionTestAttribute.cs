/*
 * Declares a TestAttribute specialized to hold a TestAction.
 */
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    public class TestActionTestAttribute : TestAttribute<TestAction>
    {
    }
}
