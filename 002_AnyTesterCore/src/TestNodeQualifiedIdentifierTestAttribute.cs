/*
 * A test attribute whose value is the qualified identifier of another test node (the attribute or
 * action chosen in a node picker).
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Test attribute holding a node's qualified identifier.
    /// </summary>
    public class TestNodeQualifiedIdentifierTestAttribute : TestAttribute<TestNodeQualifiedIdentifier>
    {
    }
}
