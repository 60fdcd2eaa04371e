/*
 * Marks an assert action that checks that something is present or true (drawn green).
 */
namespace AnyTester.Core
{
    /// <summary>
    /// An assert action that checks that something holds.
    /// </summary>
    public interface IPositiveAssertTestAction : IAssertTestAction
    {
    }
}
