/*
 * Tests a text span: both asserting and retrieving run the inherited element steps first and then
 * handle the span's text through the text-element interface.
 */
using System.ComponentModel;
using System.Drawing.Design;

using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Types
{
    [DisplayName("WebSpan")]
    public class WebSpan : WebSpanGenerated,
        ITextWebElement
    {
        #region Generator

        protected override void AssertInternal()
        {
            // Base checks run before the text check, so if they throw, the text is never compared.
            base.AssertInternal();
            ((ITextWebElement)this).AssertText();
        }

        protected override void RetrieveSUTPropertiesInternal()
        {
            base.RetrieveSUTPropertiesInternal();
            ((ITextWebElement)this).RetrieveText();
        }
        #endregion
    }
}
