/*
 * Field setter for a text box: Value holds the text to enter, DoTestCommands types it in and, when
 * PostBackMode asks for it, blurs the field and waits for the page, and DoAddAssertCommands checks
 * that the field now holds Value. Like the helpers, each step is either run directly through
 * test.Selenium or written as a script row, depending on test.ExecutionMode; HasValue and GetText
 * read the live field through test.Selenium in every mode.
 */
using System;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class TextBoxFieldSetter : FieldSetter
    {
        /// <summary>
        /// Text to type; null is allowed and is what ClearValue sets.
        /// </summary>
        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Clears by typing a null value through the normal path, so the same blur and wait steps
        /// follow as for any other value.
        /// </summary>
        public override void ClearValue(IWebTest test)
        {
            // Value must be set before DoTestCommands runs, because that method reads the property
            // when it writes or sends the type step.
            Value = null;
            DoTestCommands(test);
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertValue</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    // string.Format writes a null Value as an empty cell, so after ClearValue the
                    // script asserts an empty value.
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", Value));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertValue(FieldLocator.ToString(), Value);
                    break;
            }
        }

        /// <summary>
        /// Order is type, then blur, then wait: the blur row comes after the text is in place and
        /// before the wait, so whatever the page does when the field loses focus has started before
        /// the wait begins.
        /// </summary>
        protected override void DoTestCommands(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>type</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", Value));
                    test.TestBuilder.AppendLine("                </tr>");
                    // With PostBackMode None only the type step is written; any other mode adds a
                    // blur and a wait.
                    if (PostBackMode != AutoPostBackMode.None)
                    {
                        test.TestBuilder.AppendLine("                <tr>");
                        test.TestBuilder.AppendLine("                    <td>blur</td>");
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                        test.TestBuilder.AppendLine("                    <td></td>");
                        test.TestBuilder.AppendLine("                </tr>");
                        // Normal waits for a full page load and Ajax waits with waitForAjaxScript;
                        // both are bounded by the script's ${timeout} variable.
                        switch (PostBackMode)
                        {
                            case AutoPostBackMode.Normal:
                                test.TestBuilder.AppendLine("                <tr>");
                                test.TestBuilder.AppendLine("                    <td>waitForPageToLoad</td>");
                                test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                                test.TestBuilder.AppendLine("                    <td></td>");
                                test.TestBuilder.AppendLine("                </tr>");
                                break;
                            case AutoPostBackMode.Ajax:
                                test.TestBuilder.AppendLine("                <tr>");
                                test.TestBuilder.AppendLine("                    <td>waitForAjaxScript</td>");
                                test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                                test.TestBuilder.AppendLine("                    <td></td>");
                                test.TestBuilder.AppendLine("                </tr>");
                                break;
                        }
                    }
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Type(FieldLocator.ToString(), Value);
                    // Direct mode follows the same rule but hands PostBackMode to
                    // WaitForPageToLoad, which chooses the kind of wait.
                    if (PostBackMode != AutoPostBackMode.None)
                    {
                        test.Selenium.Blur(FieldLocator);
                        test.Selenium.WaitForPageToLoad(PostBackMode);
                    }
                    break;
            }
        }


        /// <summary>
        /// True when the field currently holds any text; both null and the empty string count as no
        /// value.
        /// </summary>
        public override bool HasValue(IWebTest test)
        {
            return !string.IsNullOrEmpty(GetText(test));
        }

        /// <summary>
        /// Reads the field's value from the browser through test.Selenium even in Selenium mode, so
        /// a live browser session is needed.
        /// </summary>
        public string GetText(IWebTest test)
        {
            return test.Selenium.GetValue(FieldLocator.ToString());
        }
    }
}
