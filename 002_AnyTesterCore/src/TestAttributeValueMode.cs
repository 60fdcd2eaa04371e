/*
 * The modes of a test attribute: where its value comes from. TestAttribute<T>.Mode handles None,
 * Value, Code, Mirror, Context, DataSheet and ObjectMap. Other parts name some of these modes
 * differently; those names are aliases of the mode they mean, so Mode's setter handles them.
 * (An alias shares its mode's number, so ToString may print either name.)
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
        /// <summary>
        /// No value set (same as <see cref="None"/>).
        /// </summary>
        NotSet = None,
        /// <summary>
        /// No value (same as <see cref="None"/>).
        /// </summary>
        HasNoValue = None,
        /// <summary>
        /// A constant literal value (same as <see cref="Value"/>).
        /// </summary>
        Constant = Value,
        /// <summary>
        /// A literal value that replaces the captured one (same as <see cref="Value"/>).
        /// </summary>
        ValueOverride = Value,
        /// <summary>
        /// A specified literal value (same as <see cref="Value"/>).
        /// </summary>
        Specified = Value,
        /// <summary>
        /// A literal value set from a property read from the page (same as <see cref="Value"/>).
        /// </summary>
        Property = Value,
        /// <summary>
        /// A literal value kept fixed on a hidden attribute (same as <see cref="Value"/>).
        /// </summary>
        Fixed = Value,
        /// <summary>
        /// No value of its own yet, for the user to define (same as <see cref="None"/>): a step's
        /// attribute in this mode reads the screen's, a screen attribute is auto-initialized.
        /// </summary>
        UserDefined = None,
        /// <summary>
        /// A value initialized from the screen definition (same as <see cref="Value"/>: a
        /// literal, or the default value when none is stored).
        /// </summary>
        AutoInitialized = Value,
        /// <summary>
        /// A hidden attribute whose value is not used by the test (same as <see cref="None"/>).
        /// </summary>
        NotTestedByTestData = None,
        /// <summary>
        /// A literal value seeded from the attribute's ValueMethod (same as <see cref="Value"/>,
        /// whose setter seeds an empty value from ValueMethod).
        /// </summary>
        ValueMethodComputed = Value,
    }
}
