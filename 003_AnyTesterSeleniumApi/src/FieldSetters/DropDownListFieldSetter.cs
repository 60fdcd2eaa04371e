/*
 * Selects and checks an option of a drop-down list in one of two ways, chosen by the test's
 * ExecutionMode. In Selenium mode it appends Selenese table rows (command, target, value) to the
 * test's script builder; in CSharp mode it sends the commands live through the test's Selenium
 * client. A live selection stores the option value actually selected in Value, and the later
 * assert compares against it, so running the commands before the assert makes the check follow the
 * real selection.
 */
namespace AnyTester.SeleniumApi.FieldSetters
{
    public class DropDownListFieldSetter : FieldSetter
    {
        private OptionLocator _optionLocator;
        private string _value;

        #region Properties

        /// <summary>
        /// Option que será selecionado
        /// </summary>
        public OptionLocator OptionLocator
        {
            get { return _optionLocator; }
            set { _optionLocator = value; }
        }

        /// <summary>
        /// Valor atual da propriedade seleionada
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #endregion

		/// <summary>
		/// Copies only Value; throws InvalidCastException if the target is another setter type.
		/// </summary>
		public override void CopyValuesTo(FieldSetter fieldSetter)
		{
			((DropDownListFieldSetter)fieldSetter).Value = Value;
		}
                
        /// <summary>
        /// Compares the index string with "0", so a list whose first option is selected counts as
        /// having no value.
        /// </summary>
        public override bool HasValue(IWebTest test)
        {
            return test.Selenium.GetSelectedIndex(FieldLocator.ToString()) != "0";
        }

        public bool IsElementEnabled(IWebTest test)
        {
            return test.Selenium.IsEnabled(FieldLocator.ToString());
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            // The recorded assert names a script variable built from Id with hyphens turned into
            // underscores, e.g. Id "a-b" gives "${a_b}", rather than the literal Value.
            string variable = "${" + Id.ToString().Replace("-", "_") + "}";
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertSelectedValue</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", variable));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    // A Value set by an earlier live selection or by the caller wins; only when it
                    // is empty is the OptionLocator checked, in whichever mode it uses.
                    if (!string.IsNullOrEmpty(Value))
                    {
                        test.Selenium.AssertSelectedValue(FieldLocator.ToString(), Value);
                    }
                    else
                    {
                        switch (OptionLocator.Mode)
                        {
                            case OptionLocatorMode.ByIndex:
                                test.Selenium.AssertSelectedIndex(FieldLocator.ToString(), OptionLocator.Value);
                                break;
                            case OptionLocatorMode.ByValue:
                                test.Selenium.AssertSelectedValue(FieldLocator.ToString(), OptionLocator.Value);
                                break;
                            case OptionLocatorMode.ByLabel:
                                test.Selenium.AssertSelectedLabel(FieldLocator.ToString(), OptionLocator.Value);
                                break;
                        }
                    }
                    break;
            }
        }

        protected override void DoTestCommands(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    // The command name carries the wait: None records a plain select, Normal waits
                    // for a page load, and Ajax uses the Ajax-waiting variant; the option locator
                    // text, e.g. "label=Yes", goes in the third cell.
                    switch (PostBackMode)
                    {
                        case AutoPostBackMode.None:
                            test.TestBuilder.AppendLine("                    <td>select</td>");
                            break;
                        case AutoPostBackMode.Normal:
                            test.TestBuilder.AppendLine("                    <td>selectAndWait</td>");
                            break;
                        case AutoPostBackMode.Ajax:
                            test.TestBuilder.AppendLine("                    <td>selectAndWaitForAjax</td>");
                            break;
                    }
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", OptionLocator));
                    test.TestBuilder.AppendLine("                </tr>");
                    // Stores the value the page selected under the variable that the recorded
                    // assert reads, as a live run reads it back into Value.
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>storeSelectedValuesGlobal</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", Id.ToString().Replace("-", "_")));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Select(FieldLocator, OptionLocator.ToString(), PostBackMode);
                    // Reads back the chosen option at once, so Value holds what the page really
                    // selected.
                    GetSelectedValue(test);
                    break;
            }
        }

        public string GetSelectedValue(IWebTest test)
        {
            Value = test.Selenium.GetSelectedValue(FieldLocator.ToString());

            return Value;
        }

        /// <summary>
        /// Also refreshes Value as a side effect; true when the selected option's value is not the
        /// empty string.
        /// </summary>
        public bool HasSelectedValue(IWebTest webTest)
        {
            return GetSelectedValue(webTest) != string.Empty;
        }

        public string GetSelectedIndex(IWebTest webTest)
        {
            return webTest.Selenium.GetSelectedIndex(FieldLocator.ToString());
        }

		public string GetSelectedLabel(IWebTest webTest){
			return webTest.Selenium.GetSelectedLabel(FieldLocator.ToString());
		}
    }
}
