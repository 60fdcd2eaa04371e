/*
 * IxroraSelenium's own commands (003), most of them served by the project's user extensions, on the
 * example pages through a live Selenium RC session.
 */
using AnyTester.SeleniumApi.FieldSetters;
using Xunit;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// The "Selenium" collection gives this class and FieldSetterTests one shared SeleniumFixture,
    /// so they drive the same browser session and their tests run one after another, not in
    /// parallel.
    /// </summary>
    [Collection("Selenium")]
    public class BrowserCommandTests
    {
        private readonly SeleniumFixture _fixture;

        /// <summary>
        /// xunit passes in the collection's single fixture instance, and it is not rebuilt between
        /// tests, so a test's page state is reset only by the Open call at its start.
        /// </summary>
        public BrowserCommandTests(SeleniumFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CommandsReadAndAssertThePage()
        {
            // Open reloads setters.html in the main window, so where an earlier test left the
            // session (lookup.html, a popup) does not carry over.
            var selenium = _fixture.Open().Selenium;
            selenium.AssertElementPresent("tm=txtName");
            selenium.AssertElementNotPresent(new FieldLocator("missing"));
            selenium.AssertEnabled("tm=rblSize_1");
            selenium.AssertNotEnabled("tm=rblSize_2");
            Assert.True(selenium.IsReadOnly("tm=customer"));
            selenium.AssertRequired("txtName");
            selenium.AssertNotRequired("dtBirth");
            Assert.Equal(",PT,ES", selenium.GetSelectOptionsValues("tm=ddlCountry"));
            selenium.AssertSelected("lstColors", "value=R");
            selenium.AssertPageWithoutErrors();

            // An Ajax click waits while the window named CurrentWindowName shows a request running;
            // the RC server names the main window selenium_main_app_window.
            selenium.CurrentWindowName = "selenium_main_app_window";
            selenium.Click(new FieldLocator("btLoad"), AutoPostBackMode.Ajax);
            selenium.AssertText("lblGreeting", "Loaded");

            // Typing alone does not change the greeting. The blur event triggers the page's
            // handler, and WaitForTextPresent blocks until "Hello Bob" shows.
            selenium.Type("tm=txtName", "Bob");
            selenium.FireEvent("txtName", "blur");
            selenium.WaitForTextPresent("Hello Bob");
            // The field's value is stored under "typed". GetTestVar reads it back, and AssertText
            // expands "${typed}" so that "Hello ${typed}" matches "Hello Bob".
            selenium.StoreValueGlobal("tm=txtName", "typed");
            Assert.Equal("Bob", selenium.GetTestVar("typed"));
            selenium.AssertText("lblGreeting", "Hello ${typed}");

            // Writing into hdnAjaxRequestError is what turns HasErrors true here. This must come
            // after AssertPageWithoutErrors above, or that assertion would fail.
            selenium.Type("hdnAjaxRequestError", "failed");
            Assert.True(selenium.HasErrors());
            selenium.AssertPageWithErrors();

            selenium.Click(new FieldLocator("btEditNote"), AutoPostBackMode.None);
            selenium.WaitForPopUp("NotePopUp");
            // The two sources are the main window and the NotePopUp window just waited for.
            Assert.Equal(2, selenium.GetOpenedWindowsHtmlSource().Length);
            // The path is relative to the session's base URL on port 5100. With filter=B the
            // search grid has two rows.
            selenium.OpenAndWait("/lookup.html?filter=B");
            selenium.AssertRowCount("gridSearchResult", 2);
        }
    }
}
