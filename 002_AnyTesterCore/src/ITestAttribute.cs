/*
 * The untyped view of a test attribute: a test node holding a value that comes from one of several
 * sources (a literal value, a code expression, another attribute, a context variable or an object
 * map), chosen by its mode.
 */
namespace AnyTester.Core
{
    /// <summary>
    /// A test attribute, seen without its value type.
    /// </summary>
    public interface ITestAttribute : ITestNode
    {
        /// <summary>
        /// Gets or sets the mode that decides where the value comes from.
        /// </summary>
        TestAttributeValueMode Mode { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the attribute mirrored in Mirror mode.
        /// </summary>
        TestNodeQualifiedIdentifier MirroredAttributeIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the saved form of the mirrored attribute identifier.
        /// </summary>
        string MirroredAttributeIdentifierString { get; set; }

        /// <summary>
        /// Gets or sets the C# expression of Code mode.
        /// </summary>
        string CodeExpression { get; set; }

        /// <summary>
        /// Gets or sets when the code expression runs.
        /// </summary>
        TestAttribute.CodeExecutionModeEnum CodeExecutionMode { get; set; }

        /// <summary>
        /// Gets or sets the object map entry of ObjectMap mode.
        /// </summary>
        string ValueObjectMap { get; set; }

        /// <summary>
        /// Gets or sets the object map file of ObjectMap mode.
        /// </summary>
        string ObjectMapFilePath { get; set; }

        /// <summary>
        /// Gets or sets the attribute holding the context variable position of Context mode.
        /// </summary>
        AnyTester.Core.Attributes.Int32TestAttribute ContextVariablePosition { get; set; }

        /// <summary>
        /// Gets whether the attribute has a value.
        /// </summary>
        bool HasValue { get; }

        /// <summary>
        /// Gets whether a value source has been defined, even if it yields null.
        /// </summary>
        bool HasValueDefined { get; }

        /// <summary>
        /// Gets or sets whether the attribute must have a value.
        /// </summary>
        bool IsRequired { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        object DefaultValue { get; }

        /// <summary>
        /// Gets or sets the method that supplies the default value.
        /// </summary>
        System.Func<object> DefaultValueMethod { get; set; }
    }
}
