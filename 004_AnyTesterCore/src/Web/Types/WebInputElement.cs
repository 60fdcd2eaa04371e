#region File Tooltip

// Type File Created By: 
//       Name: WebInputElement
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
    /// Base control for input elements
    /// </summary>
    [DisplayName("WebInputElement")]
    public abstract class WebInputElement : WebInputElementGenerated
    {
        #region Methods

        /// <summary>
        /// Single entry point for filling an input. SetValue asserts that the element is visible,
        /// then that it is enabled, and only then calls the subclass's SetValueInternal, which does
        /// the actual browser action.
        /// </summary>
        protected abstract void SetValueInternal();

        public void SetValue(){
            AssertIsVisible(true);

            this.AssertIsEnabled(true);

            // Calling SetValueInternal directly would skip both visibility and enabled checks
            // above.
            SetValueInternal();
        }

        #endregion
    }
}
