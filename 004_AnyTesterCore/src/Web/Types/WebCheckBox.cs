#region File Tooltip

// Type File Created By: 
//       Name: WebCheckBox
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
    [DisplayName("CheckBox (Web)")]
    public partial class WebCheckBox : WebCheckBoxGenerated
    {
        /// <summary>
		/// Asserts results against state of SUT
		/// </summary>
		protected override void AssertInternal()
		{
            // Check box whose assertion asks Selenium whether the field at its locator is checked
            // and passes the answer to AssertChecked. It does not call base.AssertInternal, so
            // none of the inherited assertion steps run for check boxes.
            this.AssertChecked(WebTestDefinition.Selenium.IsChecked(ElementLocator.Value.FieldLocator.ToString()));
		}
        #region Methods
        #endregion
    }
}
