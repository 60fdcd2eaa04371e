/*
 * Checks an element's expected Text attribute against the text Selenium reads at its locator, or
 * copies that text into the attribute. The parameterless methods cast Root to IWebTest, call
 * Selenium.GetText with the locator string, and hand the result to the overloads that take a
 * string.
 */
using System;
using System.Linq;

using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

using AnyTester.SeleniumApi;

namespace AnyTester.Core.Web.Types
{
    public static class ITextWebElementExtensions
    {
        /// <summary>
        /// Check if this element text on screen and add any 
        /// matching discrepancies.
        /// </summary>
        public static void AssertText(this ITextWebElement textElem)
        {
            // As for values, the check is skipped when no expected text is set.
            if (!textElem.Text.HasValue)
                return;
            IWebTest test = (IWebTest)textElem.Root;
            textElem.AssertText(test.Selenium.GetText(textElem.ElementLocator.Value.FieldLocator.ToString()));
        }

        public static void AssertText(this ITextWebElement textElem, string actualText)
        {
            // Null and empty are treated as the same value. Expected null with actual "" passes,
            // and expected "a" with actual "" fails. Otherwise the two strings must match exactly
            // under String.Equals, which is ordinal and case-sensitive.
            if ((String.IsNullOrEmpty(textElem.Text.Value) && !String.IsNullOrEmpty(actualText)) ||
               (!String.IsNullOrEmpty(textElem.Text.Value) && (String.IsNullOrEmpty(actualText) || !textElem.Text.Value.Equals(actualText))))
            {
                // A mismatch only adds an Error message to the root node, and the method returns
                // normally.
                textElem.Root.AddExecutionMessage(
                    new TestExecutionMessage()
                    {
                        Message = string.Format("O texto do elemento \"{0}\" deveria ser \"{1}\" mas é \"{2}\"!",
                                                textElem.ElementLocator.Value.FieldLocator.ToString(),
                                                textElem.Text.Value, actualText),
                        Type = TestExecutionMessageType.Error
                    }
                );
            }
        }
        
        /// <summary>
        /// Retrieves the text from the SUT and sets this element's value.
        /// </summary>
        public static void RetrieveText(this ITextWebElement textElem)
        {
            IWebTest test = (IWebTest)textElem.Root;
            textElem.RetrieveText(test.Selenium.GetText(textElem.ElementLocator.Value.FieldLocator.ToString()));
        }

        /// <summary>
        /// Sets this element's text to the given value, or clears it when empty.
        /// </summary>
        public static void RetrieveText(this ITextWebElement textElem, string textElemText)
        {
            // An empty or null reading sets the mode to None instead of storing an empty string,
            // and in that case the old Value is left untouched.
            if (!String.IsNullOrEmpty(textElemText))
            {
                textElem.Text.Mode = TestAttributeValueMode.Value;
                textElem.Text.Value = textElemText;
            }
            else
                textElem.Text.Mode =  TestAttributeValueMode.None;
            textElem.Text.OverridingNode = null;
        }


    }
}
