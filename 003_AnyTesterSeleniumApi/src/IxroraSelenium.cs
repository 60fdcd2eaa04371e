/*
 * Extends the Selenium RC client with extra commands that are sent by name straight to the command
 * processor, along with waits for full reloads and background requests. Most methods send a single
 * command with string arguments, and those that read a text reply strip its leading "OK," when
 * they find it. Click, Select, AddSelection and WaitForPageToLoad take an AutoPostBackMode and
 * choose between no wait, a page-load wait and a wait for background requests. The LegacyMode
 * application setting switches the Ajax click and OpenAndWait between two command forms.
 * WaitForSomething polls a condition on the client until TimeOut.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using System.Configuration;
using Selenium;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.SeleniumApi
{
    public class IxroraSelenium : DefaultSelenium
    {
        /// <summary>
        /// Sent unchanged as the timeout argument by every overload that takes no timeout. Those
        /// waits therefore do not use TimeOut, which only the client-side WaitForSomething reads.
        /// </summary>
        private const string TIME_OUT_VARIABLE = "${timeout}";
        protected ICommandProcessor commandProcessor;

        /// <summary>
        /// Default of 30 seconds; only WaitForSomething uses it.
        /// </summary>
        private TimeSpan _timeOut = new TimeSpan(0, 0, 30);
        /// <summary>
        /// Name that the Ajax click wait looks for among the open windows. It is only ever set from
        /// outside the class.
        /// </summary>
        private string currentWindowName;

        public IxroraSelenium(ICommandProcessor processor) : base(processor)
        { }

        public IxroraSelenium(string serverHost, int serverPort, string browserString, string browserURL)
            : base(new IxroraHttpCommandProcessor(serverHost, serverPort, browserString, browserURL))
        { }

        public TimeSpan TimeOut { get => _timeOut; set => _timeOut = value; }

        /// <summary>
        /// Started and Logger cast Processor to the processor type that the second constructor
        /// creates. On an instance built with another processor through the first constructor, the
        /// cast throws InvalidCastException.
        /// </summary>
        public bool Started { get => ((IxroraHttpCommandProcessor)Processor).Started; }

        public string CurrentWindowName { get => currentWindowName; set => currentWindowName = value; }

        public ThreadLogger Logger { get => ((IxroraHttpCommandProcessor)Processor).Logger; set => ((IxroraHttpCommandProcessor)Processor).Logger = value; }

        public void AssertChecked(FieldLocator element)
        {
            // Like the other assert and store helpers below, this sends one command whose
            // arguments are the locator text and any expected value, in call order.
            base.commandProcessor.DoCommand("assertChecked", new string[] { element.ToString() });
        }

        public void AssertElementNotPresent(FieldLocator element)
        {
            base.commandProcessor.DoCommand("assertElementNotPresent", new string[] { element.ToString() });
        }

        public void AssertElementPresent(string locator)
        {
            base.commandProcessor.DoCommand("assertElementPresent", new string[] { locator });
        }

        public void AssertEnabled(string locator)
        {
            isAssertEnabled(locator, true);
        }

        public void AssertExpression(string expression, bool isTrue)
        {
            var functionName = isTrue ? "assertExpression" : "assertNotExpression";

            base.commandProcessor.DoCommand(functionName, new String[] { expression, "true" });
        }

        public void AssertExpression(string expression)
        {
            AssertExpression(expression, true);
        }

        public void AssertExpression(string expression, int expectedCount)
        {
            base.commandProcessor.DoCommand("assertExpression", new String[] { expression, expectedCount.ToString() });
        }

        public void AssertNotChecked(FieldLocator element)
        {
            base.commandProcessor.DoCommand("assertNotChecked", new string[] { element.ToString() });
        }

        public void AssertNotEnabled(string element)
        {
            isAssertEnabled(element, false);
        }

        public void AssertNotRequired(FieldLocator element)
        {
            base.commandProcessor.DoCommand("assertNotRequired", new string[] { element.ToString() });
        }

        public void AssertNotSomethingSelected(string element)
        {
            base.commandProcessor.DoCommand("assertNotSomethingSelected", new string[] { element });
        }

        public void AssertPageWithoutErrors()
        {
            base.commandProcessor.DoCommand("assertPageWithoutErrors", new string[] { });
        }

        public bool HasErrors()
        {
            // Returns false when the reply lacks the "OK," prefix. Otherwise the rest must read
            // True or False in any case: "OK,true" gives true, and any other text makes bool.Parse
            // throw FormatException.
            string reply = base.commandProcessor.DoCommand("getTestVar", new string[] { "hasErrors" });
            var hasErrors = false;
            if (reply != null && reply.StartsWith("OK,"))
                hasErrors = bool.Parse(reply.Substring(3));
            return hasErrors;
        }

        public string GetAjaxRequestError()
        {
            // Reads the value of the element whose locator is hdnAjaxRequestError.
            return GetValue("hdnAjaxRequestError");
        }

        public void AssertPageWithErrors()
        {
            base.commandProcessor.DoCommand("assertPageWithErrors", new string[] { });
        }

        public void AssertRequired(FieldLocator element)
        {
            base.commandProcessor.DoCommand("assertRequired", new string[] { element.ToString() });
        }

        public void AssertRowCount(FieldLocator gridLocator, int rowCount)
        {
            base.commandProcessor.DoCommand("assertRowCount", new string[] { gridLocator.ToString(), rowCount.ToString() });
        }

        public string GetSelectOptionsValues(string selectLocator)
        {
            string selectOptionsValues = base.commandProcessor.DoCommand("getSelectOptionsValues", new string[] { selectLocator });
            // A reply without the "OK," prefix is returned whole, so callers may receive either
            // form; the null that follows an error under Continue or Pause is returned as it is.
            if (selectOptionsValues != null && selectOptionsValues.StartsWith("OK,"))
                selectOptionsValues = selectOptionsValues.Substring(3);
            return selectOptionsValues;
        }

        public void AssertSelectOptionsValues(string element, string value)
        {
            base.commandProcessor.DoCommand("assertSelectOptionsValues", new string[] { element, value });
        }

        public void AssertSelected(FieldLocator fieldLocator, string optLocator)
        {
            base.commandProcessor.DoCommand("assertSelected", new string[] { fieldLocator.ToString(), optLocator });
        }

        public void AssertSelectedIndex(string element, string value)
        {
            base.commandProcessor.DoCommand("assertSelectedIndex", new string[] { element, value });
        }

        public void AssertSelectedLabel(string element, string value)
        {
            base.commandProcessor.DoCommand("assertSelectedLabel", new string[] { element, value });
        }

        public void AssertSelectedValue(string element, string value)
        {
            base.commandProcessor.DoCommand("assertSelectedValue", new string[] { element, value });
        }

        public void AssertSelectedValues(string element, string value)
        {
            base.commandProcessor.DoCommand("assertSelectedValues", new string[] { element, value });
        }

        public void AssertText(FieldLocator element, String pattern)
        {
            base.commandProcessor.DoCommand("assertText", new string[] { element.ToString(), pattern });
        }

        public void AssertTextPresent(string text)
        {
            base.commandProcessor.DoCommand("assertTextPresent", new string[] { text });
        }

        public void AssertValid(FieldLocator field, bool isValid)
        {
            base.commandProcessor.DoCommand(isValid ? "assertValid" : "assertNotValid", new string[] { field.ToString() });
        }

        public void AssertValue(string element, string value)
        {
            base.commandProcessor.DoCommand("assertValue", new string[] { element, value });
        }

        public void Blur(FieldLocator fieldLocator)
        {
            base.commandProcessor.DoCommand("blur", new string[] { fieldLocator.ToString() });
        }

        public void Click(FieldLocator fieldLocator, AutoPostBackMode postBackMode)
        {
            // None only clicks, Normal uses clickAndWait for a full reload, and Ajax waits for
            // background requests. Any other value does nothing.
            switch(postBackMode)
            {
                case AutoPostBackMode.None:
                    Click(fieldLocator.ToString());
                    break;

                case AutoPostBackMode.Normal:
                    ClickAndWait(fieldLocator.ToString());
                    break;

                case AutoPostBackMode.Ajax:
                    // LegacyMode must parse as a bool and be true. A missing or unparsable setting
                    // takes the non-legacy branch.
                    if(bool.TryParse(ConfigurationManager.AppSettings["LegacyMode"], out var isInLegacyMode) && isInLegacyMode)
                    {
                        base.commandProcessor.DoCommand("clickAndWaitForAjax", new string[] { fieldLocator.ToString() });
                    }
                    else
                    {
                        // In this branch the click is plain, and the wait happens on the client by
                        // polling the condition below through WaitForSomething until TimeOut.
                        Click(fieldLocator.ToString());

                        Func<bool> successCondition = () =>
                        {
                            bool conditionMet = false;
                            // True when no open window has CurrentWindowName, for example after
                            // the click closed a popup, and the wait then ends at once. A null
                            // CurrentWindowName matches no window, so it also ends the wait on the
                            // first check.
                            bool popUpNotExists = GetAllWindowNames().FirstOrDefault(inWind => inWind.Equals(this.CurrentWindowName)) == null;
                            if (!popUpNotExists)
                            {
                                string hiddenIsOnRequestId = "hdnIsOnRequest";
                                try
                                {
                                    // The page counts as idle when the element hdnIsOnRequest
                                    // holds the text false. While that element is absent the
                                    // condition stays false, and polling continues until the
                                    // timeout.
                                    if (IsElementPresent(hiddenIsOnRequestId))
                                    {
                                        try
                                        {
                                            conditionMet = GetValue(hiddenIsOnRequestId) == "false";
                                        }
                                        catch (Exception ex)
                                        {
                                            // A not-found or closed-window error while reading is
                                            // swallowed, so this poll counts as not done and the
                                            // next poll retries. Any other error aborts the wait.
                                            if (!(ex.Message.Contains(string.Format("Element {0} not found", hiddenIsOnRequestId)) || ex.Message.Contains("ERROR: Current window or frame is closed!")))
                                                throw;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Same rule for the presence check, but here only the
                                    // closed-window error is swallowed.
                                    if (!ex.Message.Contains("ERROR: Current window or frame is closed!"))
                                        throw;
                                }
                            } 
                            else
                            {
                                conditionMet = true;
                            }
                            
                            return conditionMet;
                        };
                        WaitForSomething(successCondition);
                    }                   
                    break;
            }
        }

        public void WaitForSomething(Func<bool> logic)
        {
            // Uses TimeOut as it stands at the moment of the call.
            WaitForSomething(logic, this.TimeOut);
        }

        public void WaitForSomething(Func<bool> logic, TimeSpan timeOut)
        {
            if (logic == null)
                throw new ArgumentNullException("logic");
            var valueFound = false;
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Sleeps 100 ms before every check, so even a condition that is true at once takes at
            // least that long. The stopwatch is paused only around the comparison, so elapsed time
            // includes the sleeps and the checks. With 30 seconds that allows at most about 300
            // polls. A check that succeeds after the limit still returns normally, because the
            // limit is tested only after a failed check.
            while (!valueFound)
            {
                Thread.Sleep(100);
                valueFound = logic();
                if (!valueFound)
                {
                    sw.Stop();
                    if (sw.Elapsed > timeOut)
                        throw new TimeoutException(string.Format("O tempo limite de espera({0}) foi excedido!", timeOut));
                    sw.Start();
                }
            }
        }

        public bool IsBrowserLoaded()
        {
            try
            {
                // True only when the current window's document reports readyState complete and it
                // has no current event. The reply must be exactly the text true. getEval names the
                // current window "window", so the script needs no browser bot of its own.
                return "true" == this.GetEval("((\"complete\" == window.document.readyState) && (null == window.event))");
            }
            catch (SeleniumException)
            {
                // On a Selenium error the main window is selected again through a null window id,
                // and the page counts as not loaded, so a polling caller can try again.
                this.SelectWindow(null);
                return false;
            }
        }

        public void ClickAndWait(string element)
        {
            base.commandProcessor.DoCommand("clickAndWait", new string[] { element });
        }

        public void Echo(string msg)
        {
            // Writes only to Logger; nothing is sent to the browser.
            Logger.WriteInfo(msg);
        }

        public string[] GetOpenedWindowsHtmlSource()
        {
            // Passes null as the argument array.
            return base.commandProcessor.GetStringArray("getOpenedWindowsHtmlSource", null);
        }

        public string GetTestVar(string varName)
        {
            string testVar = base.commandProcessor.DoCommand("getTestVar", new string[] { varName });
            // Unlike GetSelectOptionsValues, a reply without the "OK," prefix is treated as an
            // error here; the null that follows an error under Continue or Pause is returned as it is.
            if (testVar == null || testVar.StartsWith("OK,"))
            {
                return testVar?.Substring(3);
            }
            throw new InvalidOperationException(string.Format("Could not get the test var named \"{0}\"! Returned: {1}", varName, testVar));
        }

        public void GotoIf(string expression, string label)
        {
            base.commandProcessor.DoCommand("gotoIf", new string[] { expression, label });
        }

        public bool IsEnabled(string locator)
        {
            return GetBooleanValue(base.commandProcessor.DoCommand("isEnabled", new string[] { locator }));
        }

        public bool IsRequired(string locator)
        {
            bool isRequired = false;

            // Reads the required attribute with the locator@attribute form. An absent or empty
            // value gives false. Otherwise Convert.ToBoolean needs the text true or false in any
            // case, and any other text throws FormatException.
            string requiredValue =
                base.GetAttribute(string.Format("{0}@required", locator));

            if (!string.IsNullOrEmpty(requiredValue))
                isRequired = Convert.ToBoolean(requiredValue);

            return isRequired;
        }

        public void Label(string label)
        {
            base.commandProcessor.DoCommand("label", new string[] { label });
        }

        public void OpenAndWait(string url)
        {
            bool isInLegacyMode;

            // Legacy mode sends only the address. Otherwise true is added as a second argument.
            if (bool.TryParse(ConfigurationManager.AppSettings["LegacyMode"], out isInLegacyMode) && isInLegacyMode)
            {
                base.commandProcessor.DoCommand("openAndWait", new string[] { url });
            }
            else
            {
                base.commandProcessor.DoCommand("openAndWait", new string[] { url, "true" });
            }
        }

        public void Pause(int time)
        {
            // Logs before sleeping. The time is in milliseconds and blocks the calling thread.
            Logger.WriteInfo(string.Format("Executing: pause({0})", time));
            Thread.Sleep(time);
        }

        public void Select(FieldLocator fieldLocator, string optLocator, AutoPostBackMode postBackMode)
        {
            // Uses the same mapping as Click, except that Ajax always sends selectAndWaitForAjax,
            // with no LegacyMode check and no client-side polling.
            switch(postBackMode)
            {
                case AutoPostBackMode.None:
                    Select(fieldLocator.ToString(), optLocator);
                    break;

                case AutoPostBackMode.Normal:
                    SelectAndWait(fieldLocator.ToString(), optLocator);
                    break;

                case AutoPostBackMode.Ajax:
                    SelectAndWaitForAjax(fieldLocator.ToString(), optLocator);
                    break;
            }
        }

        public void SelectAndWait(string target, string value)
        {
            base.commandProcessor.DoCommand("selectAndWait", new string[] { target, value });
        }

        public void SelectAndWaitForAjax(string target, string value)
        {
            base.commandProcessor.DoCommand("selectAndWaitForAjax", new string[] { target, value });
        }

        public void StoreGlobal(string key, string value)
        {
            // The command receives the value first and the key second.
            base.commandProcessor.DoCommand("storeGlobal", new string[] { value, key });
        }

        public void StoreSelectedValuesGlobal(string fieldLocator, string value)
        {
            base.commandProcessor.DoCommand("storeSelectedValuesGlobal", new string[] { fieldLocator, value });
        }

        public void StoreValueGlobal(string target, string varName)
        {
            base.commandProcessor.DoCommand("storeValueGlobal", new string[] { target, varName });
        }

        public void TypeKeys(string locator, string value)
        {
            base.commandProcessor.DoCommand("typeKeys", new string[] { locator, value });
        }

        public void WaitForAjaxScript()
        {
            WaitForAjaxScript(TIME_OUT_VARIABLE);
        }

        /// <summary>
        /// Espera o fim de todas requisio de Ajax
        /// </summary>
        /// <param name="timeout">Tempo limite de espera</param>
        public void WaitForAjaxScript(string timeout)
        {
            base.commandProcessor.DoCommand("waitForAjaxScript", new string[] { timeout });
        }
        

        public void WaitForElementPresent(string locator)
        {
            WaitForElementPresent(locator, TIME_OUT_VARIABLE);
        }

        public void WaitForElementPresent(string locator, string timeout)
        {
            base.commandProcessor.DoCommand("waitForElementPresent", new string[] { locator, timeout });
        }

        public void WaitForPageToLoad()
        {
            base.WaitForPageToLoad(TIME_OUT_VARIABLE);
        }

        public void WaitForPageToLoad(AutoPostBackMode postBackMode)
        {
            // None, like any other unlisted value, returns without waiting. Normal waits for a
            // page load and Ajax runs waitForAjaxScript, both with TIME_OUT_VARIABLE as the
            // timeout.
            switch (postBackMode)
            {
                case AutoPostBackMode.Normal:
                    base.WaitForPageToLoad(TIME_OUT_VARIABLE);
                    break;

                case AutoPostBackMode.Ajax:
                    WaitForAjaxScript();
                    break;
            }
        }

        public void WaitForPopUp(string windowID)
        {
            base.WaitForPopUp(windowID, TIME_OUT_VARIABLE);
        }

        public void WaitForTextPresent(string pattern)
        {
            base.commandProcessor.DoCommand("waitForTextPresent", new string[] { pattern });
        }

        public void WaitForWindowIsClosed(string windowName)
        {
            WaitForWindowIsClosed(windowName, TIME_OUT_VARIABLE);
        }

        public void WaitForWindowIsClosed(string windowName, string timeout)
        {
            base.commandProcessor.DoCommand("waitForWindowIsClosed", new string[] { windowName, timeout });
        }

        public void FireEvent(FieldLocator fieldLocator, String eventName)
        {
            base.commandProcessor.DoCommand("fireEvent", new string[] { fieldLocator.ToString(), eventName });
        }

        public void goGoogle()
        {
            base.Open("http://www.google.com");
        }

        public void isAssertEnabled(string locator, bool isEnabled)
        {
            // Shared by AssertEnabled and AssertNotEnabled: true sends assertEnabled and false
            // sends assertNotEnabled.
            var functionName = isEnabled ? "assertEnabled" : "assertNotEnabled";

            base.commandProcessor.DoCommand(functionName, new String[] { locator });
        }

        private bool GetBooleanValue(string strValue)
        {
            // Null gives false. Otherwise any reply that contains true in any case counts as true:
            // "OK,true" gives true and "OK,false" gives false.
            return strValue != null && strValue.ToLower().IndexOf("true") > -1;
        }

        public void AddSelection(string locator, string optionLocator, AutoPostBackMode postBack)
        {
            // Adds the option, then waits as WaitForPageToLoad does for postBack, so None adds the
            // option without waiting.
            base.AddSelection(locator, optionLocator);
            WaitForPageToLoad(postBack);
        }

        public bool IsReadOnly(string elementLocator)
        {
            return GetBooleanValue(base.commandProcessor.DoCommand("isReadOnly", new string[] { elementLocator }));
        }
    }
}
