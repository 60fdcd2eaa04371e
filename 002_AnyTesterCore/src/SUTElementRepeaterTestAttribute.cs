/*
 * A test attribute whose value is an element repeater (the data that tells one repeated screen
 * element, such as a table row, from the others).
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Test attribute holding a SUTElementRepeater.
    /// </summary>
    public class SUTElementRepeaterTestAttribute : TestAttribute<SUTElementRepeater>
    {
    }
}
