/*
 * Sets or checks a checkbox in one of two ways. When test.ExecutionMode is Selenium, it appends
 * rows of an HTML command table to test.TestBuilder. When the mode is CSharp, it acts on the live
 * browser. Checked holds the wanted state and, after a live click, the state read back from the
 * page.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public class CheckBoxFieldSetter : FieldSetter
    {
        private bool isChecked;
        private bool _smartClickBehavior = true;

        public bool Checked { get => isChecked; set => isChecked = value; }

        public bool SmartClickBehaviour { get => _smartClickBehavior; set => _smartClickBehavior = value; }

        public bool IsElementChecked(IWebTest test)
        {
            return test.Selenium.IsChecked(FieldLocator.ToString());
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            // In Selenium mode each row has three cells: the command, the target locator and an
            // empty value. Any other execution mode adds nothing.
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    if (Checked)
                        test.TestBuilder.AppendLine("                    <td>assertChecked</td>");
                    else
                        test.TestBuilder.AppendLine("                    <td>assertNotChecked</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;

                case TestExecutionMode.CSharp:
                    if (Checked)
                        test.Selenium.AssertChecked(FieldLocator);
                    else
                        test.Selenium.AssertNotChecked(FieldLocator);
                    break;
            }
        }

        protected override void DoTestCommands(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    // The generated script always clicks, whatever Checked holds, because the page
                    // state is not read while the script is written. PostBackMode only picks the
                    // click variant.
                    switch (PostBackMode)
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
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;

                case TestExecutionMode.CSharp:
                    // With SmartClickBehaviour the click is skipped when the box already matches
                    // Checked. For example, Checked true and the box already ticked means no click
                    // and no postback wait.
                    if (SmartClickBehaviour && Checked == IsElementChecked(test)) break;
                    test.Selenium.Click(FieldLocator, PostBackMode);
                    // Reading the state back means that, without SmartClickBehaviour, a click on a
                    // box that already matches Checked flips it and Checked then holds the flipped
                    // value. For example, Checked true on a ticked box ends with Checked false.
                    Checked = IsElementChecked(test);
                    break;
            }
        }
    }
}
