/*
 * Static helpers, one per browser test step, that each look at test.ExecutionMode and either carry
 * out the step at once through test.Selenium (CSharp) or append it as an HTML table row to
 * test.TestBuilder (Selenium). Each row has the shape
 * <tr><td>command</td><td>target</td><td>value</td></tr>, with fixed indentation, so the appended
 * text lines up inside the table that TestBuilder is building. The helpers share no state of their
 * own: all state lives in the IWebTest passed in, and rows come out in the order the helpers are
 * called. Every switch has only the Selenium and CSharp cases, so any other ExecutionMode value
 * leaves the step with no effect.
 */
using System;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.SeleniumApi
{
    /// <summary>
    /// Every method takes the IWebTest first and reads its members with no null check, except
    /// StoreVariable; a null test therefore throws NullReferenceException on the first member
    /// access.
    /// </summary>
    public static class SeleniumTestsHelper
    {
        /// <summary>
        /// isChecked chooses between two commands rather than being passed along as a value: true
        /// gives assertChecked and false gives assertNotChecked, in both modes.
        /// </summary>
        public static void AssertCheckableItem(IWebTest test , FieldLocator element, bool isChecked)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    // Opens a three-cell row: the command name, then the locator, then an empty
                    // value cell, because a checked-state assertion needs no expected value.
                    test.TestBuilder.AppendLine("                <tr>");
                    if (isChecked)
                        test.TestBuilder.AppendLine("                    <td>assertChecked</td>");
                    else
                        test.TestBuilder.AppendLine("                    <td>assertNotChecked</td>");
                    // string.Format turns the FieldLocator into text through its ToString, so the
                    // target cell holds whatever ToString returns.
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                // Direct mode passes the FieldLocator object itself to the Selenium wrapper, not
                // its string form.
                case TestExecutionMode.CSharp:
                    if (isChecked)
                        test.Selenium.AssertChecked(element);
                    else
                        test.Selenium.AssertNotChecked(element);
                    break;
            }

        }

        /// <summary>
        /// Asserts that nothing on the page matches the locator, and writes the row with an empty
        /// value cell.
        /// </summary>
        public static void AssertElementNotPresent(IWebTest test, FieldLocator element)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertElementNotPresent</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertElementNotPresent(element);
                    break;
            }
        }

        /// <summary>
        /// Same row layout as AssertElementNotPresent; in direct mode the locator goes to the
        /// wrapper as a string through ToString.
        /// </summary>
        public static void AssertElementPresent(IWebTest test, FieldLocator fieldLocator)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertElementPresent</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", fieldLocator));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertElementPresent(fieldLocator.ToString());
                    break;
            }
        }

        /// <summary>
        /// isEnabled chooses the command: true gives assertEnabled and false gives
        /// assertNotEnabled. Direct mode passes the locator as a string; isAssertEnabled below
        /// records the same command names.
        /// </summary>
        public static void AssertEnabled(IWebTest test , FieldLocator element, bool isEnabled)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    if (isEnabled)
                        test.TestBuilder.AppendLine("                    <td>assertEnabled</td>");
                    else
                        test.TestBuilder.AppendLine("                    <td>assertNotEnabled</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    if (isEnabled)
                        test.Selenium.AssertEnabled(element.ToString());
                    else
                        test.Selenium.AssertNotEnabled(element.ToString());
                    break;
            }
        }

        /// <summary>
        /// Asserts that a script expression does or does not hold; in direct mode the flag is
        /// passed through to the wrapper unchanged.
        /// </summary>
        public static void AssertExpression(IWebTest test, string expression, bool isTrue)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    // The command is chosen before the row is written, so the first cell reads
                    // assertExpression when isTrue is true and assertNotExpression otherwise.
                    string command = isTrue ? "assertExpression" : "assertNotExpression";
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", command));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", expression));
                    // The third cell holds the expected result as a literal word chosen here, not
                    // as bool.ToString output.
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", "true"));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertExpression(expression, isTrue);
                    break;
            }
        }

        /// <summary>
        /// Overload that checks an expression against a count: with expectedCount 3, the value cell
        /// reads 3 and direct mode passes 3 to the wrapper.
        /// </summary>
        public static void AssertExpression(IWebTest test, string expression, int expectedCount)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", "assertExpression"));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", expression));
                    // int formats with the current culture's ToString, which for an int is its
                    // plain digits.
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", expectedCount));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertExpression(expression,expectedCount);
                    break;
            }
        }

        /// <summary>
        /// Overload whose third argument is written into the value cell in Selenium mode.
        /// </summary>
        public static void AssertExpression(IWebTest test, string expression, string expectedValue)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", "assertExpression"));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", expression));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", expectedValue));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                   // In direct mode only the expression reaches the wrapper; expectedValue is not
                   // passed along.
                   test.Selenium.AssertExpression(expression);
                    break;
            }
        }

        /// <summary>
        /// Writes an assertNotRequired row with an empty value cell, or calls the wrapper with the
        /// locator object in direct mode.
        /// </summary>
        public static void AssertNotRequired(IWebTest test , FieldLocator element)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertNotRequired</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertNotRequired(element);
                    break;
            }
        }

        /// <summary>
        /// Mirror of AssertNotRequired with the assertRequired command.
        /// </summary>
        public static void AssertRequired(IWebTest test, FieldLocator element)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertRequired</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertRequired(element);
                    break;
            }
        }

        /// <summary>
        /// Checks an element's text against pattern; the pattern goes into the value cell as it
        /// stands, or to the wrapper in direct mode.
        /// </summary>
        public static void AssertText(IWebTest test , FieldLocator element, string pattern)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertText</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", pattern));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertText(element, pattern);
                    break;
            }
        }

        /// <summary>
        /// Page-wide text check: the text fills the target cell, not the value cell, and the value
        /// cell stays empty.
        /// </summary>
        public static void AssertTextPresent(IWebTest test, string text)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertTextPresent</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", text));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertTextPresent(text);
                    break;
            }
        }

        /// <summary>
        /// Has no ExecutionMode switch: it always calls test.Selenium.AssertValid, so it adds no
        /// row to TestBuilder in either mode.
        /// </summary>
        public static void AssertValid(IWebTest test , FieldLocator field, bool isValid)
        {
            test.Selenium.AssertValid(field, isValid);
        }

        /// <summary>
        /// Compares a field's current value with value; direct mode passes the locator's ToString
        /// form.
        /// </summary>
        public static void AssertValue(IWebTest test, FieldLocator element, string value)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>assertValue</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", value));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.AssertValue(element.ToString(), value);
                    break;
            }
        }

        /// <summary>
        /// Records or performs a chooseCancelOnNextConfirmation step with no arguments, so the next
        /// JavaScript confirm is answered Cancel.
        /// </summary>
        public static void ChooseCancelOnNextConfirmation(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>chooseCancelOnNextConfirmation</td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.ChooseCancelOnNextConfirmation();
                    break;
            }
        }
        /// <summary>
        /// Closes the current window; both target and value cells are empty since the command takes
        /// no arguments.
        /// </summary>
        public static void Close(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>close</td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Close();
                    break;
            }
        }

        /// <summary>
        /// Writes a message into the script output, or sends it to the wrapper's Echo in direct
        /// mode.
        /// </summary>
        public static void Echo(IWebTest test, string message)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>echo</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", message));
                    // The value cell holds the literal ${timeout}, the script-variable syntax that
                    // the script runner fills in when it runs the row.
                    test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Echo(message);
                    break;
            }
        }
        /// <summary>
        /// Records or performs a getConfirmation step with no arguments; direct mode throws away
        /// any result.
        /// </summary>
        public static void GetConfirmation(IWebTest test)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>getConfirmation</td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.GetConfirmation();
                    break;
            }
        }
        /// <summary>
        /// Navigates to the given address, and the value cell stays empty.
        /// </summary>
        public static void Open(IWebTest test, string url)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>open</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", url));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Open(url);
                    break;
            }
        }

        /// <summary>
        /// Like Open but uses openAndWait, and passes ${timeout} as the value so the script runner
        /// bounds the wait with the stored timeout variable.
        /// </summary>
        public static void OpenAndWait(IWebTest test, string url)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>openAndWait</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", url));
                    // ${timeout} is written as it stands for the runner to fill in; direct mode
                    // leaves the timeout to the wrapper's OpenAndWait.
                    test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.OpenAndWait(url);
                    break;
            }
        }

        /// <summary>
        /// Pauses for time units; the same integer goes into the target cell or to the wrapper, so
        /// the unit is whatever the pause command expects.
        /// </summary>
        public static void Pause(IWebTest test , int time)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>pause</td>");
                    // The integer is written as its decimal digits, for example 2000 becomes the
                    // cell text 2000.
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", time.ToString()));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.Pause(time);
                    break;
            }
        }

        /// <summary>
        /// Switches to the named window; windowName goes into the target cell, and direct mode
        /// passes it straight to the wrapper.
        /// </summary>
        public static void SelectWindow(IWebTest test, string windowName)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>selectWindow</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", windowName));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.SelectWindow(windowName);
                    break;
            }
        }

        /// <summary>
        /// Sets the command timeout; the value is passed as a string, so it is written or forwarded
        /// exactly as given, with no parsing here.
        /// </summary>
        public static void SetTimeout(IWebTest test, string value)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>setTimeout</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", value));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.SetTimeout(value);
                    break;
            }
        }

        /// <summary>
        /// Copies a field's current value into a script variable named variableName: the locator is
        /// the target and the variable name is the value cell.
        /// </summary>
        public static void StoreValue(IWebTest test, FieldLocator fieldLocator, string variableName)
        {
            switch (test.ExecutionMode)
            {

                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    // Uses storeValueGlobal in both modes; direct mode calls StoreValueGlobal with
                    // the locator's string form.
                    test.TestBuilder.AppendLine("                    <td>storeValueGlobal</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", fieldLocator));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", variableName));
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.StoreValueGlobal(fieldLocator.ToString(), variableName);
                    break;
            }
        }

        /// <summary>
        /// Stores a literal value under name and then echoes a confirmation, so each call produces
        /// two steps in the same order in both modes.
        /// </summary>
        public static void StoreVariable(IWebTest test , string name, string value)
        {
            // StoreVariable is the only helper that checks its arguments first, so a bad call
            // fails before any row is written or any command runs.
            if (test == null) throw new ArgumentNullException("test");
            // An empty name is rejected too, with ArgumentNullException rather than
            // ArgumentException; value is not checked and may be null.
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            // Builds the echo text with a reference to the variable rather than its value: for
            // name orderId it reads Stored variable "orderId" with value: ${orderId}.
            string echoMessage = string.Format("Stored variable \"{0}\" with value: {1}", name, "${" + name + "}");


            switch (test.ExecutionMode)
            {
                // storeGlobal takes the value first and the variable name second, so the cells are
                // in the opposite order to the StoreGlobal(name, value) call below.
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>storeGlobal</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", value));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", name));
                    test.TestBuilder.AppendLine("                </tr>");

                    // The echo row comes after the store row so that ${name} names a variable that
                    // has already been set when the runner reaches it.
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>echo</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", echoMessage));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                // Direct mode stores first and echoes second, matching the row order; the echo
                // message still holds the ${name} text.
                case TestExecutionMode.CSharp:
                    test.Selenium.StoreGlobal(name, value);
                    test.Selenium.Echo(echoMessage);
                    break;
            }
        }

        /// <summary>
        /// Waits until the locator matches an element; the value cell stays empty, so no per-step
        /// timeout is given here.
        /// </summary>
        public static void WaitForElementPresent(IWebTest test, FieldLocator element)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>waitForElementPresent</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element.ToString()));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.WaitForElementPresent(element.ToString());
                    break;
            }
        }

        /// <summary>
        /// Waits for the page to settle after a postback; the mode chooses the wait command in
        /// Selenium mode and is passed to WaitForPageToLoad in direct mode.
        /// </summary>
        public static void WaitForPage(IWebTest test, AutoPostBackMode postBackMode)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    // None waits for nothing, as in direct mode, so it writes no row.
                    if (postBackMode == AutoPostBackMode.None)
                        break;
                    test.TestBuilder.AppendLine("                <tr>");
                    // Normal gives waitForPageToLoad and Ajax gives waitForAjaxScript; the timeout
                    // cells that follow are the same for both.
                    switch (postBackMode)
                    {
                        case AutoPostBackMode.Normal:
                            test.TestBuilder.AppendLine("                    <td>waitForPageToLoad</td>");
                            break;
                        case AutoPostBackMode.Ajax:
                            test.TestBuilder.AppendLine("                    <td>waitForAjaxScript</td>");
                            break;
                    }

                    test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    // Direct mode lets the wrapper choose the kind of wait from postBackMode.
                    test.Selenium.WaitForPageToLoad(postBackMode);
                    break;
            }
        }

        /// <summary>
        /// Waits for a pop-up window by name, bounded by the script's ${timeout} variable in
        /// Selenium mode.
        /// </summary>
        public static void WaitForPopUp(IWebTest test, string windowName)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>waitForPopUp</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", windowName));
                    test.TestBuilder.AppendLine("                    <td>${timeout}</td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.WaitForPopUp(windowName);
                    break;
            }
        }

        /// <summary>
        /// Waits for the named window to close; the value cell stays empty, and direct mode calls
        /// the wrapper's WaitForWindowIsClosed.
        /// </summary>
        public static void WaitForWindowIsClosed(IWebTest test, string windowName)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine("                    <td>waitForWindowIsClosed</td>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", windowName));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.WaitForWindowIsClosed(windowName);
                    break;
            }
        }

        /// <summary>
        /// Gives the same commands as AssertEnabled but builds the command name before opening the
        /// row; direct mode calls the wrapper's isAssertEnabled with the flag.
        /// </summary>
        public static void isAssertEnabled(IWebTest test, FieldLocator element, bool isEnabled)
        {
            switch (test.ExecutionMode)
            {
                case TestExecutionMode.Selenium:
                    // isEnabled true gives assertEnabled and false gives assertNotEnabled.
                    string command = isEnabled ? "assertEnabled" : "assertNotEnabled";
                    test.TestBuilder.AppendLine("                <tr>");
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", command));
                    test.TestBuilder.AppendLine(string.Format("                    <td>{0}</td>", element));
                    test.TestBuilder.AppendLine("                    <td></td>");
                    test.TestBuilder.AppendLine("                </tr>");
                    break;
                case TestExecutionMode.CSharp:
                    test.Selenium.isAssertEnabled(element.ToString(), isEnabled);
                    break;
            }
        }


    }
}
