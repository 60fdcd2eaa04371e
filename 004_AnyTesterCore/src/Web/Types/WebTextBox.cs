#region File Tooltip

// Type File Created By: 
//       Name: WebTextBox
//       Namespace: AnyTester.Core.Web.Types
//       Template: CustomType

#endregion

#region File Header


#endregion

using Ixrora.Practices.Common.Light.Collections;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.Core;
using System.ComponentModel;

namespace AnyTester.Core.Web.Types
{
	/// <summary>
	/// Web textbox
	/// </summary>
    [DisplayName("WebTextBox")]
	public class WebTextBox : WebTextBoxGenerated, ITextWebElement, IReadOnlyWebElement
	{
		#region Methods

		/// <summary>
		/// Text box that is checked and filled through Selenium. Assertion compares text read from
		/// the field, read-back records the read-only state and the field's value, and setting
		/// types Text.Value into the field.
		/// </summary>
		protected override void AssertInternal()
		{
			base.AssertInternal();

            // An unset or true IsEnabledOnSUT reads the field with GetValue, which returns its
            // value. An explicit false reads GetText, which returns the element's visible text.
            if (!IsEnabledOnSUT.HasValue || IsEnabledOnSUT.Value.Value)
                this.AssertText(WebTestDefinition.Selenium.GetValue(ElementLocator.Value.FieldLocator.ToString()));
            else
                this.AssertText(WebTestDefinition.Selenium.GetText(ElementLocator.Value.FieldLocator.ToString()));
		}

        protected override void RetrieveSUTPropertiesInternal()
        {
            base.RetrieveSUTPropertiesInternal();

            this.RetrieveIsReadOnly();
            
            // Read-back always uses GetValue, whatever IsEnabledOnSUT holds.
            this.RetrieveText(WebTestDefinition.Selenium.GetValue(ElementLocator.Value.FieldLocator.ToString()));
        }

		protected override void SetValueInternal()
		{
			string field = ElementLocator.Value.FieldLocator.ToString();
			// Selenium Type sets the field's value to Text.Value in one step rather than sending
			// separate keystrokes.
			WebTestDefinition.Selenium.Type(field, Text.Value);
		}
        #endregion
	}
}
