/*
 * Lists the two kinds of target that a test type attribute can refer to.
 */
using AnyTester.Core.Language.Validation;

namespace AnyTester.Core.Language.References
{
    /// <summary>
    /// Defines the type of a test type attribute
    /// </summary>
    public enum TestTypeReferenceType
    {
        TestType,
        SUTAttribute
    }
}
