#region File Tooltip

// Type File Created By: 
//       Name: WebRadioButton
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
    /// Web RadioButton
    /// </summary>
    [DisplayName("WebRadioButton")]
    public class WebRadioButton : WebRadioButtonGenerated, ICheckableWebElement
    {
        #region Methods

        /// <summary>
        /// Radio button that is set by a single click. Its assertion runs the inherited checks
        /// followed by the checked-state check that comes with ICheckableWebElement.
        /// </summary>
        protected override void SetValueInternal()
        {
            // IsChecked is not consulted here, so setting always clicks the button, whatever state
            // is expected.
            Click(false);
        }

        protected override void AssertInternal()
        {
            base.AssertInternal();

            this.AssertChecked();
        }
        #endregion
    }
}
