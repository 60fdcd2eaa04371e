/*
 * The field setters (003) filling and checking the fields of examples/setters through a live Selenium
 * RC session, one test per setter family, and runs recorded as Selenese rows.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;
using Xunit;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// The collection is shared with BrowserCommandTests, so every test here uses the one browser
    /// session and starts by calling Open to reload the example form.
    /// </summary>
    [Collection("Selenium")]
    public class FieldSetterTests
    {
        /// <summary>A recorded Selenese row: command, target and value cells.</summary>
        private static readonly Regex SeleneseRow = new Regex(@"<tr>\s*<td>(.*)</td>\s*<td>(.*)</td>\s*<td>(.*)</td>\s*</tr>");

        private readonly SeleniumFixture _fixture;

        public FieldSetterTests(SeleniumFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TextBoxTypesBlursAndWaitsForAjax()
        {
            var test = _fixture.Open();
            var name = new TextBoxFieldSetter { FieldLocator = "txtName", Value = "Ann", PostBackMode = AutoPostBackMode.Ajax };
            // The order of checks matters. Before Execute the field must not yet be valid. After
            // it, AssertIsValid passes and AssertIsNotValid throws.
            name.AssertIsNotValid(test);
            name.Execute(test);
            // Because PostBackMode is Ajax, the greeting has already been updated when Execute
            // returns, so it can be read at once.
            Assert.Equal("Hello Ann", test.Selenium.GetText("tm=lblGreeting"));
            name.Assert(test);
            name.AssertIsValid(test);
            Assert.ThrowsAny<Exception>(() => name.AssertIsNotValid(test));

            // Click sends the locator as it is: tm=btCount, once.
            new FieldSetter { FieldLocator = "btCount" }.Click(test);
            // The button's value counts its clicks, so "1" shows the setter clicked exactly once.
            Assert.Equal("1", test.Selenium.GetValue("tm=btCount"));
        }

        [Fact]
        public void CheckBoxClicksOnlyWhenItsStateDiffers()
        {
            var test = _fixture.Open();
            var active = new CheckBoxFieldSetter { FieldLocator = "chkActive", Checked = true };
            // Executing twice with Checked true must still leave the box checked. A setter that
            // clicked regardless of state would uncheck it on the second call and fail Assert.
            active.Execute(test);
            active.Execute(test);
            active.Assert(test);
            active.Checked = false;
            // With Checked false the state now differs, so this call unchecks the box, as
            // IsElementChecked confirms.
            active.Execute(test);
            active.Assert(test);
            Assert.False(active.IsElementChecked(test));
        }

        [Fact]
        public void DropDownSelectsWithPostBackAndListBoxSelectsExactly()
        {
            var test = _fixture.Open();
            var country = new DropDownListFieldSetter
            {
                FieldLocator = "ddlCountry",
                OptionLocator = new OptionLocator { Mode = OptionLocatorMode.ByLabel, Value = "Spain" },
                PostBackMode = AutoPostBackMode.Normal
            };
            country.Execute(test);
            // Value is filled from the option picked by label, so "Spain" gives "ES". The Normal
            // postback reloads the page with that value in the query string.
            Assert.Equal("ES", country.Value);
            Assert.EndsWith("?country=ES", test.Selenium.GetLocation());
            country.Assert(test);

            var colors = new ListBoxFieldSetter { FieldLocator = "lstColors" };
            colors.Options.Add(new OptionLocator { Mode = OptionLocatorMode.ByValue, Value = "G" });
            colors.Options.Add(new OptionLocator { Mode = OptionLocatorMode.ByLabel, Value = "Blue" });
            colors.Execute(test);
            colors.Assert(test);
            // One option is chosen by value (G) and one by label (Blue). The selection must equal
            // exactly G then B, with no other option left selected.
            Assert.Equal(new[] { "G", "B" }, test.Selenium.GetSelectedValues("tm=lstColors"));
        }

        [Fact]
        public void RadioButtonListClicksItsItem()
        {
            var test = _fixture.Open();
            // ItemPosition 1 of 3 addresses the element rblSize_1, as the IsChecked call below
            // shows.
            var size = new RadioButtonListFieldSetter { FieldLocator = "rblSize", ItemCount = 3, ItemPosition = 1, PostBackMode = AutoPostBackMode.None };
            size.Execute(test);
            Assert.True(test.Selenium.IsChecked("tm=rblSize_1"));
            size.Assert(test);

            // A disabled item is still visible.
            size.ItemPosition = 2;
            size.AssertIsVisible(test);
            // Item 2 is the one BrowserCommandTests finds not enabled. It passes the visibility
            // check, but the enabled check throws.
            Assert.ThrowsAny<Exception>(() => size.AssertIsEnabled(test));
        }

        [Fact]
        public void DateTimeAndRangeFillTheirParts()
        {
            var test = _fixture.Open();
            // A fixed moment keeps the expected values known: 9 March 2024 at 14:30.
            var when = new DateTime(2024, 3, 9, 14, 30, 0);
            var period = new DateRangeFieldSetter { FieldLocator = "prd" };
            period.FromDate = when.AddDays(-7);
            period.EndDate = when;
            foreach (var setter in new FieldSetter[]
            {
                new DateFieldSetter { FieldLocator = "dtBirth", Date = when.Date },
                new TimeFieldSetter { FieldLocator = "tmStart", Time = new TimeSpan(9, 5, 0) },
                new DateTimeFieldSetter { FieldLocator = "dtmMeeting", DateTime = when },
                period
            })
            {
                // Each setter is asserted straight after its own Execute, before the next setter
                // can change the page.
                setter.Execute(test);
                setter.Assert(test);
            }
            // The expected text uses this process's current culture, so the test passes only if
            // the field holds the date in that short-date format.
            Assert.Equal(when.ToShortDateString(), test.Selenium.GetValue("tm=dtBirth"));
            // Hours and minutes are separate fields, and 9:05 must read "09" and "05",
            // zero-padded.
            Assert.Equal("09:05", test.Selenium.GetValue("tm=tmStart_hour") + ":" + test.Selenium.GetValue("tm=tmStart_minute"));
            Assert.Equal("14:30", test.Selenium.GetValue("tm=dtmMeetingTime_hour") + ":" + test.Selenium.GetValue("tm=dtmMeetingTime_minute"));
            // The range's start is when minus seven days, 2 March 2024, and it lands in the field
            // prdFrom.
            Assert.Equal(when.AddDays(-7).ToShortDateString(), test.Selenium.GetValue("tm=prdFrom"));
        }

        [Fact]
        public void LookUpSearchesPicksAndReadsTheHiddenValue()
        {
            var test = _fixture.Open();
            // With filter "B" the result grid has two rows (see BrowserCommandTests). Index 1
            // picks the record shown as "Bea", whose hidden value is "3".
            var customer = new LookUpFieldSetter { FieldLocator = "customer", RecordToSelectIndex = 1, PostBackMode = AutoPostBackMode.None };
            customer.Filters.Add(new TextBoxFieldSetter { FieldLocator = "txtFilter", Value = "B" });
            customer.Execute(test);
            Assert.Equal("3", customer.HiddenFieldValue);
            Assert.Equal("Bea", test.Selenium.GetValue("tm=customer"));
            customer.Assert(test);
        }

        [Fact]
        public void PopupFillsItsFieldsAndReturns()
        {
            var test = _fixture.Open();
            var popup = new PopupSetter { FieldLocator = "btEditNote", PopUpWindowName = "NotePopUp" };
            popup.Fields.Add(new TextBoxFieldSetter { FieldLocator = "txtNote", Value = "call back" });
            popup.Fields.Add(new ElementClicker { FieldLocator = "btOk", PostBackMode = AutoPostBackMode.None });
            // The popup's fields run in the order they were added: the note is typed before btOk
            // is clicked. The text then appears in the main form's note field.
            popup.Execute(test);
            Assert.Equal("call back", test.Selenium.GetValue("tm=note"));
            Assert.True(test.Selenium.IsBrowserLoaded());
        }

        [Fact]
        public void ElementClickerAnswersTheConfirmation()
        {
            var test = _fixture.Open();
            var delete = new ElementClicker
            {
                FieldLocator = "btDelete",
                PostBackMode = AutoPostBackMode.None,
                HasConfirmation = true,
                ConfirmationWindowType = ConfirmationWindowType.JavascriptConfirm,
                ConfirmationButtonToPress = ConfirmationButtons.No
            };
            // Answered No, the status stays "kept". The same clicker then answered Yes deletes, so
            // the chosen button is read again on each Execute.
            delete.Execute(test);
            Assert.Equal("kept", test.Selenium.GetText("tm=lblStatus"));
            delete.ConfirmationButtonToPress = ConfirmationButtons.Yes;
            delete.Execute(test);
            Assert.Equal("deleted", test.Selenium.GetText("tm=lblStatus"));

            var archive = new ElementClicker
            {
                FieldLocator = "btArchive",
                PostBackMode = AutoPostBackMode.None,
                HasConfirmation = true,
                ConfirmationWindowType = ConfirmationWindowType.Extended
            };
            // An Extended confirmation carries fields of its own. The reason "old" typed into it
            // shows up in the status "archived old".
            archive.ConfirmationFields.Add(new TextBoxFieldSetter { FieldLocator = "txtReason", Value = "old" });
            archive.Execute(test);
            Assert.Equal("archived old", test.Selenium.GetText("tm=lblStatus"));
        }

        /// <summary>Sends a recorded row to the RC server.</summary>
        private static void Replay(WebTest test, Match row)
        {
            // Groups 1 to 3 are the command, target and value cells of a recorded row, sent
            // unchanged through the processor's DoCommand.
            test.Selenium.Processor.DoCommand(row.Groups[1].Value, new[] { row.Groups[2].Value, row.Groups[3].Value });
        }

        // A recorded click whose confirm is answered No writes the cancel before the click and the
        // confirmation after it; replayed, the page keeps its record.
        [Fact]
        public void RecordedConfirmAnsweredNoReplaysAsCancel()
        {
            // In Selenium mode the run writes Selenese rows into TestBuilder, which these tests
            // parse and replay.
            var test = _fixture.Open(TestExecutionMode.Selenium);
            new ElementClicker
            {
                FieldLocator = "btDelete",
                PostBackMode = AutoPostBackMode.None,
                HasConfirmation = true,
                ConfirmationWindowType = ConfirmationWindowType.JavascriptConfirm,
                ConfirmationButtonToPress = ConfirmationButtons.No
            }.Execute(test);

            var rows = SeleneseRow.Matches(test.TestBuilder.ToString());
            // The cancel is set up before the click and the confirmation is read after it.
            // Replaying the rows in this order leaves the record in place.
            Assert.Equal(new[] { "chooseCancelOnNextConfirmation", "click", "getConfirmation" }, rows.Cast<Match>().Select(row => row.Groups[1].Value));
            foreach (Match row in rows)
                Replay(test, row);
            Assert.Equal("kept", test.Selenium.GetText("tm=lblStatus"));
        }

        // A recorded check that an expression does not hold fails when replayed on one that holds.
        [Fact]
        public void RecordedNegatedExpressionFailsOnAHoldingExpression()
        {
            var test = _fixture.Open(TestExecutionMode.Selenium);
            // Passing false asks that the expression not hold. 1 + 1 == 2 does hold, so replaying
            // the first recorded row throws.
            SeleniumTestsHelper.AssertExpression(test, "javascript{1 + 1 == 2}", false);

            Assert.ThrowsAny<Exception>(() => Replay(test, SeleneseRow.Match(test.TestBuilder.ToString())));
        }

        [Fact]
        public void RecordedRunWritesSeleneseRowsThatReplay()
        {
            var test = _fixture.Open(TestExecutionMode.Selenium);
            // The row count of 27 asserted below is taken with this setting. Changing it, or any
            // setter in the list, changes that count.
            test.AddAssertToFields = false;
            var colors = new ListBoxFieldSetter { FieldLocator = "lstColors" };
            colors.Options.Add(new OptionLocator { Mode = OptionLocatorMode.ByValue, Value = "G" });
            var setters = new FieldSetter[]
            {
                new DropDownListFieldSetter
                {
                    FieldLocator = "ddlCountry",
                    OptionLocator = new OptionLocator { Mode = OptionLocatorMode.ByValue, Value = "PT" },
                    PostBackMode = AutoPostBackMode.Normal
                },
                new TextBoxFieldSetter { FieldLocator = "txtName", Value = "Ann", PostBackMode = AutoPostBackMode.Ajax },
                new CheckBoxFieldSetter { FieldLocator = "chkActive", Checked = true },
                colors,
                new ElementClicker { FieldLocator = "btCount", PostBackMode = AutoPostBackMode.None }
            };
            // All setters execute before any of them is asserted, so the assertions check the page
            // as it stands after the drop-down's Normal postback and the later fields.
            foreach (var setter in setters)
                setter.Execute(test);
            foreach (var setter in setters)
                setter.Assert(test);
            var customer = new LookUpFieldSetter { FieldLocator = "customer", RecordToSelectIndex = 1, PostBackMode = AutoPostBackMode.None };
            customer.Filters.Add(new TextBoxFieldSetter { FieldLocator = "txtFilter", Value = "B" });
            customer.Execute(test);
            SeleniumTestsHelper.StoreVariable(test, "who", "Ann");
            SeleniumTestsHelper.AssertValue(test, "txtName", "${who}");
            // Before the replay txtName still reads empty, so the greeting and values asserted
            // after the replay come from the replayed rows.
            Assert.Equal("", test.Selenium.GetValue("tm=txtName"));

            var recorded = test.TestBuilder.ToString();
            var rows = SeleneseRow.Matches(recorded);
            Assert.Equal(27, rows.Count);
            // Equal counts of matched rows and "<tr>" tags show that every recorded row has
            // exactly three cells.
            Assert.Equal(27, Regex.Matches(recorded, "<tr>").Count);
            // The drop-down's Normal postback makes its row selectAndWait. Result joins the three
            // cells with spaces.
            Assert.Equal("selectAndWait tm=ddlCountry value=PT", rows[0].Result("$1 $2 $3"));
            // Replayed through the RC server, which knows every command but the script runner's echo.
            foreach (Match row in rows)
                if (row.Groups[1].Value != "echo")
                    Replay(test, row);
            Assert.Equal("Hello Ann", test.Selenium.GetText("tm=lblGreeting"));
            Assert.Equal("2", test.Selenium.GetValue("tm=btCount"));
            // After the replay, the lookup's hidden field holds "3", the same record that
            // HiddenFieldValue gave when the lookup ran directly.
            Assert.Equal("3", test.Selenium.GetValue("tm=customer_hdn"));
        }
    }
}
