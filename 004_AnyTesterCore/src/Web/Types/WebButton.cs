namespace AnyTester.Core.Web.Types
{
    #region Usings

    using System.ComponentModel;

    using Selenium;
    using AnyTester.SeleniumApi;
    using AnyTester.Core.Attributes;

    #endregion

    /// <summary>
    /// A concrete button that also checks and captures its text value through the IValueWebElement
    /// extensions.
    /// </summary>
    [DisplayName("WebButton")]
    public class WebButton : WebButtonGenerated, IValueWebElement
    {
        #region Methods

        /// <summary>
        /// Asserts the value element.
        /// </summary>
        protected override void AssertInternal()
        {
            // The inherited checks run first, before the value is compared.
            base.AssertInternal();

            // Compares the expected value with the page's field value; this is skipped when no
            // expectation is set.
            this.AssertValue();
        }

        /// <summary>
        /// Retrieves the SUT's elements properties.
        /// </summary>
        protected override void RetrieveSUTPropertiesInternal()
        {
            // Visibility and enabled state are captured before the value.
            base.RetrieveSUTPropertiesInternal();
            // The value is captured with GetValue; an empty value leaves Value unset.
            this.RetrieveValue();
        }
        #endregion
    }
}
