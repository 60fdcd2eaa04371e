/*
 * Extension methods that check or capture the text value of any IValueWebElement against the live
 * page through the root's Selenium session. AssertValue reads the field with GetValue and compares
 * it with the expected value. RetrieveValue reads it with GetValue and stores the result as the new
 * expected constant. Mismatches are recorded as error execution messages on the root and are not
 * thrown, so a test keeps running after a failed check.
 */
namespace AnyTester.Core.Web.Types
{
    #region Usings

    using System;

    using AnyTester.SeleniumApi;

    #endregion

    public static class IValueWebElementExtensions
    {
        #region Methods

        /// <summary>
        /// Asserts the element value retrieving it from the screen.
        /// </summary>
        /// <param name="valueElem">
        /// The value element.
        /// </param>
        public static void AssertValue(this IValueWebElement valueElem)
        {
            // The check is skipped when no expected value is set.
            if (valueElem.Value != null && valueElem.Value.HasValue)
            {
                // The cast throws InvalidCastException if the root is not an IWebTest.
                string textElemText = ((IWebTest) valueElem.Root).Selenium.GetValue(valueElem.ElementLocator.Value.FieldLocator.ToString());

                valueElem.AssertValue(textElemText);
            }
        }

        /// <summary>
        /// Asserts the element value by the value specified.
        /// </summary>
        /// <param name="valueElem">
        /// The value element.
        /// </param>
        /// <param name="actualText">
        /// The actual text value.
        /// </param>
        public static void AssertValue(this IValueWebElement valueElem, string actualText)
        {
            // Null and empty count as the same, and non-empty values must match exactly and
            // case-sensitively. For example, expected "" against actual null passes, while
            // expected "abc" against actual "ABC" fails.
            if ((string.IsNullOrEmpty(valueElem.Value.Value) && !string.IsNullOrEmpty(actualText))
                || (!string.IsNullOrEmpty(valueElem.Value.Value) && 
                (string.IsNullOrEmpty(actualText) || !valueElem.Value.Value.Equals(actualText))))
            {
                // Records an error and returns; nothing is thrown.
                valueElem.Root.AddExecutionMessage(new TestExecutionMessage
                    {
                        Message =
                           string.Format("O valor do elemento \"{0}\" deveria ser \"{1}\" mas é \"{2}\"!",
                           valueElem.ElementLocator.Value.FieldLocator, valueElem.Value.Value, actualText),
                        Type = TestExecutionMessageType.Error
                    });
            }
        }

        /// <summary>
        /// Retrieves the element value from the screen.
        /// </summary>
        /// <param name="valueElem">
        /// The value element.
        /// </param>
        public static void RetrieveValue(this IValueWebElement valueElem)
        {
            // Capture uses GetValue, the same as assertion.
            string textElemText =
                  ((IWebTest) valueElem.Root).Selenium.GetValue(valueElem.ElementLocator.Value.FieldLocator.ToString());
            valueElem.RetrieveValue(textElemText);
        }

        /// <summary>
        /// Retrieves the element value by the value specified in <paramref name="textElemText"/>.
        /// </summary>
        /// <param name="valueElem">
        /// The value element.
        /// </param>
        /// <param name="textElemText">
        /// The text elem text.
        /// </param>
        public static void RetrieveValue(this IValueWebElement valueElem, string textElemText)
        {
            // A non-empty text becomes a constant expected value; an empty or null text leaves the
            // attribute in None mode rather than setting it to an empty constant.
            if (!string.IsNullOrEmpty(textElemText))
            {
                valueElem.Value.Mode = TestAttributeValueMode.Value;
                valueElem.Value.Value = textElemText;
            }
            else
            {
                valueElem.Value.Mode = TestAttributeValueMode.None;
            }

            // The overriding node is cleared after every capture, whichever branch ran.
            valueElem.Value.OverridingNode = null;
        }

        #endregion
    }
}
