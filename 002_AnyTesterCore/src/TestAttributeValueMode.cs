/*
 * The modes of a test attribute: where its value comes from. TestAttribute<T>.Mode handles None,
 * Value, Code, Mirror, Context, DataSheet and ObjectMap.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// Source of the value of a test attribute.
    /// </summary>
    public enum TestAttributeValueMode
    {
        /// <summary>
        /// No value.
        /// </summary>
        None = 0,
        /// <summary>
        /// A literal value.
        /// </summary>
        Value = 1,
        /// <summary>
        /// The result of a C# expression.
        /// </summary>
        Code = 2,
        /// <summary>
        /// The value of another attribute.
        /// </summary>
        Mirror = 3,
        /// <summary>
        /// A variable of the execution context.
        /// </summary>
        Context = 4,
        /// <summary>
        /// A data sheet column.
        /// </summary>
        DataSheet = 5,
        /// <summary>
        /// An entry of an object map file.
        /// </summary>
        ObjectMap = 6,
    }
}
