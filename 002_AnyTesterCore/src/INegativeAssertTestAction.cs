/*
 * Marks an assert action that checks that something is absent or false (drawn red).
 */
namespace AnyTester.Core
{
    /// <summary>
    /// An assert action that checks that something does not hold.
    /// </summary>
    public interface INegativeAssertTestAction : IAssertTestAction
    {
    }
}
