namespace AnyTester.Core.Web.Types
{
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// Checks the checked state of a checkable element against the page through the root's Selenium
    /// session, and records a mismatch as an error message instead of throwing.
    /// </summary>
    public static class ICheckableWebElementExtensions
    {
        #region Methods

        /// <summary>
        /// Asserts if is checked.
        /// </summary>
        /// <param name="elem">The elem.</param>
        public static void AssertChecked(this ICheckableWebElement elem)
        {
            // Nothing is checked when the attribute holds no expectation.
            if (elem.IsChecked.HasValue)
            {
                // The root is cast to WebTestDefinition, which throws InvalidCastException for any
                // other root type.
                bool actualIsChecked = ((WebTestDefinition) elem.Root).Selenium.IsChecked(elem.ElementLocator.Value.FieldLocator.ToString());

                // An error is recorded only when expectation and page disagree; for example,
                // expected true against an unchecked box logs one error.
                if (elem.IsChecked.Value.Value && !actualIsChecked)
                {
                    elem.Root.AddExecutionMessage(new TestExecutionMessage
                    {
                        Message =
                        string.Format("O elemento \"{0}\" deveria estar marcado mas não está!",
                        elem.ElementLocator.Value.FieldLocator.ToString()),
                        Type = TestExecutionMessageType.Error
                    });
                }
                else if (!elem.IsChecked.Value.Value && actualIsChecked)
                {
                    // The opposite case: the box is expected unchecked but is checked.
                    elem.Root.AddExecutionMessage(new TestExecutionMessage
                    {
                        Message =
                       string.Format("O elemento \"{0}\" NÃO deveria estar marcado mas está!",
                       elem.ElementLocator.Value.FieldLocator.ToString()),
                        Type = TestExecutionMessageType.Error
                    });
                }
            }
        }
        #endregion
    }
}
