/*
 * Clicks a located element as a test step and, if a confirmation follows, answers it too, either
 * writing Selenium table rows into the test builder or calling the client directly, as the test's
 * execution mode decides. With a confirmation, the click itself is sent without waiting, and the
 * PostBackMode wait moves to the step that answers the confirmation.
 */
using System.Collections.Generic;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class ElementClicker : FieldSetter
    {
        /// <summary>
        /// Null until set. The getter then returns Normal, so a clicker waits for a full page load
        /// by default.
        /// </summary>
        private AutoPostBackMode? _postBackMode;
        private readonly List<FieldSetter> _confirmationFields = new List<FieldSetter>();
        public ConfirmationWindowType ConfirmationWindowType { get; set; }
        public ConfirmationButtons ConfirmationButtonToPress { get; set; }
        public List<FieldSetter> ConfirmationFields
        {
            get { return _confirmationFields; }
        }
        public bool HasConfirmation { get; set; }

        public override AutoPostBackMode PostBackMode
        {
            get
            {
                var postBackMode = AutoPostBackMode.Normal;

                if (_postBackMode.HasValue)
                {
                    postBackMode = _postBackMode.Value;
                }

                return postBackMode;
            }
            set { _postBackMode = value; }
        }

        /// <summary>
        /// The assert pass repeats the whole click, confirmation included, through Execute.
        /// </summary>
        protected override void DoAddAssertCommands(IWebTest test)
        {
            Execute(test);
        }

        protected override void DoTestCommands(IWebTest test)
        {
            if (!HasConfirmation)
            {
                AddButtonClickCommands(test, FieldLocator, PostBackMode);
                return;
            }

           // No wait here, because the page only posts back once the confirmation is answered.
           // RC answers a JavaScript confirm with OK unless Cancel is chosen before the click.
           if (ConfirmationWindowType == ConfirmationWindowType.JavascriptConfirm && ConfirmationButtonToPress == ConfirmationButtons.No)
               SeleniumTestsHelper.ChooseCancelOnNextConfirmation(test);
           AddButtonClickCommands(test, FieldLocator, AutoPostBackMode.None);
            switch (ConfirmationWindowType)
            {
                case ConfirmationWindowType.Extended:
                    // Confirmation fields fill in the extended window before its button is
                    // pressed.
                    foreach (var confirmationField in ConfirmationFields)
                    {
                        confirmationField.Execute(test);
                    }

                    // Yes becomes a click on the element with ID yes, and No a click on the
                    // element with ID no.
                    string confirmationButtonId = null;
                    switch (ConfirmationButtonToPress)
                    {
                        case ConfirmationButtons.Yes:
                            confirmationButtonId = "yes";
                            break;
                        case ConfirmationButtons.No:
                            confirmationButtonId = "no";
                            break;
                    }

                    AddButtonClickCommands(test, new FieldLocator { Value = confirmationButtonId, Mode = FieldLocatorMode.ID }, PostBackMode);
                    break;
                // GetConfirmation consumes the JavaScript confirm, which Selenium RC answers with
                // OK unless Cancel was chosen, and for Yes the PostBackMode wait follows. Both are
                // recorded or sent as the test's execution mode decides.
                case ConfirmationWindowType.JavascriptConfirm:
                    switch(ConfirmationButtonToPress)
                    {
                        case ConfirmationButtons.Yes:
                            SeleniumTestsHelper.GetConfirmation(test);
                            SeleniumTestsHelper.WaitForPage(test, PostBackMode);
                            break;
                        case ConfirmationButtons.No:
                            SeleniumTestsHelper.GetConfirmation(test);
                            break;
                    }
                    break;
            }
           
        }

        /// <summary>
        /// Selenium mode appends one row of command, locator and empty value: None gives click,
        /// Normal gives clickAndWait and Ajax gives clickAndWaitForAjax. CSharp mode passes the
        /// locator and mode to Click instead.
        /// </summary>
        private static void AddButtonClickCommands(IWebTest test, FieldLocator fieldLoc, AutoPostBackMode postBack)
        {
            switch(test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    switch (postBack)
                    {
                        case AutoPostBackMode.None:
                            test.TestBuilder.AppendLine("                    <td>click</td>");
                            break;
                        case AutoPostBackMode.Normal:
                            test.TestBuilder.AppendLine("                    <td>clickAndWait</td>");
                            break;
                        case AutoPostBackMode.Ajax:
                            test.TestBuilder.AppendLine("                    <td>clickAndWaitForAjax</td>");
                            break;
                    }

                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", fieldLoc));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Click(fieldLoc, postBack);
                    break;
            }
        }
    }
}
