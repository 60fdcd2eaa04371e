/*
 * An abstract test type for the user input elements of a screen: the base of the types that the
 * language model derives from its mappers, which hold the mapped attribute and the asserts, setter
 * and reader of the field. It has no members of its own.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Base of the test types of a screen's user input elements.
    /// </summary>
    public abstract class SUTScreenUserInputElement : TestType
    {
    }
}
