/*
 * Declares a test attribute typed to a nullable EntityTestAttributeValueMode.
 */
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// The nullable type argument lets the attribute also hold no mode.
    /// </summary>
    public class EntityTestAttributeValueModeTestAttribute : TestAttribute<EntityTestAttributeValueMode?>
    {
    }
}
