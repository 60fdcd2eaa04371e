/*
 * Types Date into a text field and asserts the field's value, both as the short date string of the
 * current culture; a null Date means an empty value.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class DateFieldSetter : FieldSetter
    {
        private DateTime? date;

        public DateTime? Date { get => date; set => date = value; }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            test.Selenium.AssertValue(FieldLocator.ToString(), Date.HasValue ? Date.Value.ToShortDateString() : string.Empty);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            // A null Date types an empty string, which clears the field. The wait afterwards
            // follows PostBackMode and is skipped for None.
            test.Selenium.Type(FieldLocator.ToString(), Date.HasValue ? Date.Value.ToShortDateString() : string.Empty);
            test.Selenium.WaitForPageToLoad(PostBackMode);
        }

        public override bool HasValue(IWebTest test)
        {
            // Reads the field from the browser rather than Date, so it reports whatever the page
            // currently holds.
            return !string.IsNullOrEmpty(test.Selenium.GetValue(FieldLocator.ToString()));
        }
    }
}
