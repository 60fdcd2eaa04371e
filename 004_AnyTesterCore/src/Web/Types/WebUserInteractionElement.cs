namespace AnyTester.Core.Web.Types
{
    #region Usings

    using System.ComponentModel;

    using Selenium;
    using AnyTester.SeleniumApi;
    using AnyTester.Core.Attributes;

    #endregion

    /// <summary>
    /// Adds enabled-state handling to interactive elements on top of the base presence and
    /// visibility checks and capture.
    /// </summary>
    [DisplayName("WebUserInteractionElement")]
    public abstract class WebUserInteractionElement : WebUserInteractionElementGenerated, IEnableWebElement
    {
        #region Protected Methods

        /// <summary>
        /// Asserts if element is enable.
        /// </summary>
        protected override void AssertInternal()
        {
            base.AssertInternal();

            // The enabled check runs whenever an enabled expectation is set, except for a text
            // box expected disabled, which is shown as text (see WebTextBox.AssertInternal).
            if (this.IsEnabledOnSUT.HasValue && (!(this is WebTextBox) || this.IsEnabledOnSUT.Value.Value))
            {
                this.AssertIsEnabled();
            }
        }

        /// <summary>
        /// Retrieves SUT's elements properties.
        /// </summary>
        protected override void RetrieveSUTPropertiesInternal()
        {
            // Visibility is captured by the base before the enabled state is read.
            base.RetrieveSUTPropertiesInternal();

            this.RetrieveIsEnabled();
        }
        #endregion
    }
}
