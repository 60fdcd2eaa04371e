/*
 * A test attribute whose value is a TestAttributeOverrideMode; it adds nothing to the generic
 * base.
 */
namespace AnyTester.Core
{
    public class TestAttributeOverrideModeTestAttribute : TestAttribute<TestAttributeOverrideMode>
    {
    }
}
