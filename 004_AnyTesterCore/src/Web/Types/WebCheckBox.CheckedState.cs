/*
 * Checks, reads and sets the checked state of a page checkbox, building on the inherited element
 * steps and reading the live state through Selenium with the element's field locator string.
 */
using System.ComponentModel;
using System.Drawing.Design;

using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Types
{
    [DisplayName("WebCheckBox")]
    public partial class WebCheckBox : WebCheckBoxGenerated,
        ICheckableWebElement
        {
        #region Generator

        protected override void AssertInternal()
        {
            base.AssertInternal();
            ((ICheckableWebElement)this).AssertChecked();
        }

        protected override void RetrieveSUTPropertiesInternal()
        {
            base.RetrieveSUTPropertiesInternal();
            // Forcing Value mode makes the freshly read state count as an expected value
            // rather than as a default.
            if (!(IsChecked.Mode == TestAttributeValueMode.Value))
                IsChecked.Mode = TestAttributeValueMode.Value;

            IsChecked.Value = WebTestDefinition.Selenium.IsChecked(ElementLocator.Value.FieldLocator.ToString());
            IsChecked.OverridingNode = null;
        }

        protected override void SetValueInternal()
        {
            bool value = WebTestDefinition.Selenium.IsChecked(ElementLocator.Value.FieldLocator.ToString());
            // Clicks only when the states differ: with an expected true and an unchecked box there
            // is one click, while matching states leave the box untouched.
            if (IsChecked.Value.Value != value)
            {
                Click(false);
            }
        }
        #endregion
    }
}
