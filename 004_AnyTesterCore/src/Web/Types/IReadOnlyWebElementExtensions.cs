/*
 * Checks an element's expected read-only state, held in IsReadOnlyOnSUT, against what
 * Selenium.IsReadOnly reports for its locator, or copies the reported state into that attribute.
 * It follows the same pattern as the enabled-state extensions. The parameterless methods get the
 * Selenium client from the root, cast to IWebTest, and forward the result to the overloads that
 * take a bool.
 */
using System;
using System.Linq;

using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

using AnyTester.SeleniumApi;

namespace AnyTester.Core.Web.Types
{
    public static class IReadOnlyWebElementExtensions
    {
        /// <summary>
        /// Check if this element is read-only on screen and adds 
        /// any matching discrepancies.
        /// </summary>
        public static void AssertIsReadOnly(this IReadOnlyWebElement readOnlyElem)
        {
            // The root has to be an IWebTest, or the cast throws InvalidCastException.
            IWebTest test = (IWebTest)readOnlyElem.Root;
            readOnlyElem.AssertIsReadOnly(test.Selenium.IsReadOnly(readOnlyElem.ElementLocator.Value.FieldLocator.ToString()));
        }



        /// <summary>
        /// Given a read-only element, asserts against the attributes.
        /// </summary>
        /// <param name="readOnlyElem">
        /// Element to check.
        /// </param>
        public static void AssertIsReadOnly(this IReadOnlyWebElement readOnlyElem, bool isReadOnly)
        {
            // With no expected value, the check is skipped entirely and no message is produced.
            if (readOnlyElem.IsReadOnlyOnSUT.HasValue)
            {
                // A mismatch adds an Error message. For expected false and actual true, the text
                // reads "... NÃO deveria ser somente de leitura mas é!".
                if (readOnlyElem.IsReadOnlyOnSUT.Value.Value != isReadOnly)
                {
                    readOnlyElem.Root.AddExecutionMessage(
                        new TestExecutionMessage()
                        {
                            Message = string.Format(
                                "O elemento \"{0}\" {1}deveria ser somente de leitura mas {2}é!",
                                readOnlyElem.ElementLocator.Value.FieldLocator.ToString(),
                                readOnlyElem.IsReadOnlyOnSUT.Value.Value ? string.Empty : "NÃO ",
                                isReadOnly ? string.Empty : "NÃO "),
                            Type = TestExecutionMessageType.Error
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Retrieves the read-only state from the SUT and sets this element's value.
        /// </summary>
        public static void RetrieveIsReadOnly(this IReadOnlyWebElement readOnlyElem)
        {
            // Selenium is queried again on each call, so the stored state is whatever the page
            // shows at that moment.
            IWebTest test = (IWebTest)readOnlyElem.Root;
            readOnlyElem.RetrieveIsReadOnly(test.Selenium.IsReadOnly(readOnlyElem.ElementLocator.Value.FieldLocator.ToString()));
        }

        /// <summary>
        /// Sets this element's read-only state to the given value.
        /// </summary>
        /// <param name="isReadOnly"></param>
        public static void RetrieveIsReadOnly(this IReadOnlyWebElement readOnlyElem, bool isReadOnly)
        {
            // The isReadOnly argument carries the read-only state read from Selenium. It is stored
            // as an override, and OverridingNode is cleared.
            readOnlyElem.IsReadOnlyOnSUT.Mode = TestAttributeValueMode.Value;
            readOnlyElem.IsReadOnlyOnSUT.Value = isReadOnly;
            readOnlyElem.IsReadOnlyOnSUT.OverridingNode = null;
        }

    }
}
