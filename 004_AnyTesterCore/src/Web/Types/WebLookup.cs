#region File Tooltip

// Type File Created By: 
//       Name: WebLookup
//       Namespace: AnyTester.Core.Web.Types
//       Template: CustomType

#endregion

#region File Header


#endregion

using AnyTester.Core.Attributes;
using Ixrora.Practices.Common.Light.Collections;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.Core;
using System.ComponentModel;

namespace AnyTester.Core.Web.Types
{
	/// <summary>
	/// Web lookup
	/// </summary>
    [DisplayName("WebLookup")]
	public class WebLookup : WebLookupGenerated
	{
        #region Methods

        /// <summary>
        /// Lookup that fills either like a plain text box or by picking from an autocomplete list.
        /// IsAutoComplete drives the two autocomplete attributes: when true they are visible and
        /// required, otherwise they are hidden, optional, and set to Value if they hold a value.
        /// Initialization applies the hiding once and subscribes this handler so later edits
        /// reapply the rules. SetValueInternal picks the fill path from the same flag.
        /// </summary>
        private void OnIsAutoCompleteValueChanged(TestAttributeValueChangedEventArguments args)
        {
            // Only an explicit true counts as on. No value, an empty inner value or false all take
            // the hiding branch.
            if (IsAutoComplete.HasValue && IsAutoComplete.Value.HasValue && IsAutoComplete.Value.Value == true)
            { 
                InitialAutoCompleteValue.IsVisible = true;
                InitialAutoCompleteValue.IsRequired = true;
                AutoCompleteValueLocator.IsVisible = true;
                AutoCompleteValueLocator.IsRequired = true;
            }
            else
            {
                InitialAutoCompleteValue.IsVisible = false;
                InitialAutoCompleteValue.IsRequired = false;
                if (this.InitialAutoCompleteValue.HasValue == true)
                {
                    // A hidden attribute that still holds a value is switched to Value mode. An
                    // empty one keeps its mode.
                    this.InitialAutoCompleteValue.Mode = TestAttributeValueMode.Value;
                }
                AutoCompleteValueLocator.IsVisible = false;
                AutoCompleteValueLocator.IsRequired = false;
                if (this.AutoCompleteValueLocator.HasValue == true)
                {
                    this.AutoCompleteValueLocator.Mode = TestAttributeValueMode.Value;
                }
            }
        }

		/// <summary>
        /// Fires the starting initialization event
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            
            // Hides the pair when the flag has no value or is explicitly false. A true flag leaves
            // the initializer defaults of visible and optional until the handler runs.
            if (IsAutoComplete.HasValue == false || (IsAutoComplete.Value != null && IsAutoComplete.Value.HasValue && IsAutoComplete.Value.Value == false) )
            {
                AutoCompleteValueLocator.IsVisible = false;
                AutoCompleteValueLocator.IsRequired = false;
                if (this.AutoCompleteValueLocator.HasValue == true)
                {
                    this.AutoCompleteValueLocator.Mode = TestAttributeValueMode.Value;
                }
                InitialAutoCompleteValue.IsVisible = false;
                InitialAutoCompleteValue.IsRequired = false;
                if (this.InitialAutoCompleteValue.HasValue == true)
                {
                    this.InitialAutoCompleteValue.Mode = TestAttributeValueMode.Value;
                }
            }
            
            // Must follow the base call, which creates IsAutoComplete.
            IsAutoComplete.ValueChanged += OnIsAutoCompleteValueChanged;
        }
        

		protected override void SetValueInternal()
		{
			// Same explicit-true test as the handler. Anything else takes the plain text-box path.
			if (IsAutoComplete.HasValue && IsAutoComplete.Value.HasValue && IsAutoComplete.Value.Value == true)
			{
				Click();
                // TypeKeys sends key events one at a time, so the page's autocomplete can react,
                // unlike the single Type used by the base path.
                WebTestDefinition.Selenium.TypeKeys(ElementLocator.Value.FieldLocator.ToString(), InitialAutoCompleteValue.Value);
                // Here Text.Value is the text awaited on the page before the suggestion is
                // clicked. It is not typed.
                WebTestDefinition.Selenium.WaitForTextPresent(Text.Value);
				WebTestDefinition.Selenium.Click(AutoCompleteValueLocator.Value);
			}
			else
			{
				base.SetValueInternal();
			}
		}
        #endregion
    }
}
