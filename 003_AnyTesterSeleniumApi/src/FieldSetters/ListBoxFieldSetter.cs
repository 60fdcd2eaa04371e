/*
 * Sets a multi-select list box to an exact set of options and checks that the selection survived.
 * The test pass clears the list, adds each option and saves the selected values under a global
 * variable named from Id, and the assert pass compares the list with that variable. Both passes
 * exist twice, as Selenium table rows written into the test builder and as direct client calls,
 * and the two must stay in step. With no options the list is just cleared and later asserted to
 * have nothing selected.
 */
using System;
using System.Collections.Generic;

namespace AnyTester.SeleniumApi.FieldSetters
{
    public class ListBoxFieldSetter : FieldSetter
    {
        /// <summary>
        /// Order is kept. Each option's ToString is the option locator passed to addSelection.
        /// </summary>
        private readonly IList<OptionLocator> _options = new List<OptionLocator>();
        public IList<OptionLocator> Options
        {
            get { return _options; }
        }

        protected override void DoAddAssertCommands(IWebTest test)
        {
            switch(test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    if(Options.Count > 0)
                    {
                        test.TestBuilder.AppendLine("                <tr>");
                        test.TestBuilder.AppendLine("                    <td>assertSelectedValues</td>");
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                        // Reads back the variable saved by storeSelectedValuesGlobal, named from
                        // Id with hyphens turned into underscores, so a-b becomes the variable
                        // a_b, referenced as ${a_b}.
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", ("${" + Id.ToString().Replace('-', '_') + "}")));
                        test.TestBuilder.AppendLine("                </tr>");
                    }
                    else
                    {
                        test.TestBuilder.AppendLine("                <tr>");
                        // With no options no variable was stored, so the check is that nothing is
                        // selected.
                        test.TestBuilder.AppendLine("                    <td>assertNotSomethingSelected</td>");
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                        test.TestBuilder.AppendLine("                    <td></td>");
                        test.TestBuilder.AppendLine("                </tr>");
                    }
                    break;
                case TestExecutionMode.CSharp:
                    if(Options.Count > 0)
                    {
                        // The value passed is the ${...} reference text itself, as in the table
                        // row.
                        test.Selenium.AssertSelectedValues(FieldLocator.ToString(), "${" + Id.ToString().Replace('-', '_') + "}");
                    }
                    else
                    {
                        test.Selenium.AssertNotSomethingSelected(FieldLocator.ToString());
                    }
                    break;
            }
        }

        protected override void DoTestCommands(IWebTest test)
        {
            switch(test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    // Clearing first makes the result exactly Options, rather than adding to a
                    // selection the page already had.
                    test.TestBuilder.AppendLine("                    <td>removeAllSelections</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    foreach(var option in Options)
                    {
                        test.TestBuilder.AppendLine("                <tr>");
                        test.TestBuilder.AppendLine("                    <td>addSelection</td>");
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", option.ToString()));
                        test.TestBuilder.AppendLine("                </tr>");
                    }

                    // Only stored when something was selected, matching the assert branch that
                    // reads it.
                    if(Options.Count > 0)
                    {
                        test.TestBuilder.AppendLine("                <tr>");
                        test.TestBuilder.AppendLine("                    <td>storeSelectedValuesGlobal</td>");
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", FieldLocator));
                        test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", Id.ToString().Replace('-', '_')));
                        test.TestBuilder.AppendLine("                </tr>");
                    }
                    break;
                case TestExecutionMode.CSharp:
                    // Same order as the table rows above: clear, add each option, then store.
                    test.Selenium.RemoveAllSelections(FieldLocator.ToString());
                    foreach(var option in Options)
                    {
                        test.Selenium.AddSelection(FieldLocator.ToString(), option.ToString());
                    }
                    if(Options.Count > 0)
                    {
                        test.Selenium.StoreSelectedValuesGlobal(FieldLocator.ToString(), Id.ToString().Replace('-', '_'));
                    }
                    break;
            }
        }
    }
}
