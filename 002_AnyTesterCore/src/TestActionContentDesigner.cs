/*
 * Empty subclass that takes all its behavior from CompositeTestActionDesigner unchanged.
 */
namespace AnyTester.Core
{
    public class TestActionContentDesigner : CompositeTestActionDesigner
    {
    }
}
