using AnyTester.Core.Attributes;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Attributes
{
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Attributes.OptionLocatorModeTestAttribute, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class OptionLocatorModeTestAttribute : TestAttribute<OptionLocatorMode?>
    {
    }
}
