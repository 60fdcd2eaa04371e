/*
 * Locates the element in TestID mode, taking the value directly from the TestID attribute, which the
 * generated base marks as required.
 */
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Types
{
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TestIDWebElementLocator, AnyTester.Core.Web in
    ///             the schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("TestIDWebElementLocator")]
    public class TestIDWebElementLocator : TestIDWebElementLocatorGenerated
    {
        protected override FieldLocator CreateFieldLocator()
        {
            return new FieldLocator {Mode = FieldLocatorMode.TestID, Value = this.TestID.Value };
        }
    }
}
