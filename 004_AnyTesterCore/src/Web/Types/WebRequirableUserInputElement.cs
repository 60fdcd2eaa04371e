#region File Tooltip

// Type File Created By: 
//       Name: WebRequirableUserInputElement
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
    /// Base control for requirable user input elements
    /// </summary>
    [DisplayName("WebRequirableUserInputElement")]
    public abstract class WebRequirableUserInputElement : WebRequirableUserInputElementGenerated
    {
        #region Methods

        /// <summary>
        /// Adds a required-field check to assertion. After the inherited checks, if the tester set
        /// an expected IsRequiredOnSUT, Selenium is asked about the page field and each mismatch is
        /// added to the root node as an error execution message.
        /// </summary>
        protected override void AssertInternal()
        {
            base.AssertInternal();
            
            // With no expected value, the page is not queried and no message is added.
            if(IsRequiredOnSUT.HasValue)
            {
                // Queried once by the field locator and reused for both comparisons below.
                bool isRequiredOnSut = WebTestDefinition.Selenium.IsRequired(ElementLocator.Value.FieldLocator.ToString());
                    // Expected true with a page field that is not required adds the
                    // should-be-required error. Expected false with a required page field adds the
                    // opposite error below. Equal values add nothing.
                    if (IsRequiredOnSUT.Value == true && !isRequiredOnSut)
                        Root.AddExecutionMessage(new TestExecutionMessage() 
                            { Message = string.Format("O elemento \"{0}\" deveria ser obrigatório!", ElementLocator.Value.FieldLocator.ToString()), Type = TestExecutionMessageType.Error });

                    if (IsRequiredOnSUT.Value == false && isRequiredOnSut)
                        Root.AddExecutionMessage(new TestExecutionMessage() 
                            { Message = string.Format("O elemento \"{0}\" NÃO deveria ser obrigatório!", ElementLocator.Value.FieldLocator.ToString()), Type = TestExecutionMessageType.Error });
            }

            
        }
        #endregion
    }
}
