/*
 * A test attribute whose value is not tied to one type.
 */
namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// Test attribute of any value.
    /// </summary>
    public class ObjectTestAttribute : TestAttribute<object>
    {
    }
}
