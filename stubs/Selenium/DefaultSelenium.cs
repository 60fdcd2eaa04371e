/*
 * Stand-in for the Selenium RC .NET client (no registry serves it): the browser commands that the
 * project calls, each sent as one RC command through the command processor.
 */
namespace Selenium
{
    /// <summary>
    /// A Selenium RC browser session driven through an ICommandProcessor.
    /// </summary>
    public class DefaultSelenium
    {
        /// <summary>The processor that sends every command.</summary>
        protected ICommandProcessor commandProcessor;

        /// <summary>Drives the session through the given processor.</summary>
        public DefaultSelenium(ICommandProcessor processor)
        {
            commandProcessor = processor;
        }

        /// <summary>The processor that sends every command.</summary>
        public ICommandProcessor Processor
        {
            get { return commandProcessor; }
        }

        /// <summary>Opens the browser session.</summary>
        public void Start()
        {
            commandProcessor.Start();
        }

        /// <summary>Closes the browser session.</summary>
        public void Stop()
        {
            commandProcessor.Stop();
        }

        /// <summary>Sends click.</summary>
        public void Click(string locator)
        {
            commandProcessor.DoCommand("click", new string[] { locator });
        }

        /// <summary>Sends getAllWindowNames.</summary>
        public string[] GetAllWindowNames()
        {
            return commandProcessor.GetStringArray("getAllWindowNames", new string[] { });
        }

        /// <summary>Sends isElementPresent.</summary>
        public bool IsElementPresent(string locator)
        {
            return commandProcessor.GetBoolean("isElementPresent", new string[] { locator });
        }

        /// <summary>Sends isVisible.</summary>
        public bool IsVisible(string locator)
        {
            return commandProcessor.GetBoolean("isVisible", new string[] { locator });
        }

        /// <summary>Sends isChecked.</summary>
        public bool IsChecked(string locator)
        {
            return commandProcessor.GetBoolean("isChecked", new string[] { locator });
        }

        /// <summary>Sends isSomethingSelected.</summary>
        public bool IsSomethingSelected(string selectLocator)
        {
            return commandProcessor.GetBoolean("isSomethingSelected", new string[] { selectLocator });
        }

        /// <summary>Sends getValue.</summary>
        public string GetValue(string locator)
        {
            return commandProcessor.GetString("getValue", new string[] { locator });
        }

        /// <summary>Sends getText.</summary>
        public string GetText(string locator)
        {
            return commandProcessor.GetString("getText", new string[] { locator });
        }

        /// <summary>Sends getEval.</summary>
        public string GetEval(string script)
        {
            return commandProcessor.GetString("getEval", new string[] { script });
        }

        /// <summary>Sends getAttribute.</summary>
        public string GetAttribute(string attributeLocator)
        {
            return commandProcessor.GetString("getAttribute", new string[] { attributeLocator });
        }

        /// <summary>Sends getHtmlSource.</summary>
        public string GetHtmlSource()
        {
            return commandProcessor.GetString("getHtmlSource", new string[] { });
        }

        /// <summary>Sends getLocation.</summary>
        public string GetLocation()
        {
            return commandProcessor.GetString("getLocation", new string[] { });
        }

        /// <summary>Sends getConfirmation.</summary>
        public string GetConfirmation()
        {
            return commandProcessor.GetString("getConfirmation", new string[] { });
        }

        /// <summary>Sends getSelectedIndex.</summary>
        public string GetSelectedIndex(string selectLocator)
        {
            return commandProcessor.GetString("getSelectedIndex", new string[] { selectLocator });
        }

        /// <summary>Sends getSelectedValue.</summary>
        public string GetSelectedValue(string selectLocator)
        {
            return commandProcessor.GetString("getSelectedValue", new string[] { selectLocator });
        }

        /// <summary>Sends getSelectedLabel.</summary>
        public string GetSelectedLabel(string selectLocator)
        {
            return commandProcessor.GetString("getSelectedLabel", new string[] { selectLocator });
        }

        /// <summary>Sends getSelectedIndexes.</summary>
        public string[] GetSelectedIndexes(string selectLocator)
        {
            return commandProcessor.GetStringArray("getSelectedIndexes", new string[] { selectLocator });
        }

        /// <summary>Sends getSelectedValues.</summary>
        public string[] GetSelectedValues(string selectLocator)
        {
            return commandProcessor.GetStringArray("getSelectedValues", new string[] { selectLocator });
        }

        /// <summary>Sends getSelectedLabels.</summary>
        public string[] GetSelectedLabels(string selectLocator)
        {
            return commandProcessor.GetStringArray("getSelectedLabels", new string[] { selectLocator });
        }

        /// <summary>Sends selectWindow.</summary>
        public void SelectWindow(string windowID)
        {
            commandProcessor.DoCommand("selectWindow", new string[] { windowID });
        }

        /// <summary>Sends waitForPageToLoad.</summary>
        public void WaitForPageToLoad(string timeout)
        {
            commandProcessor.DoCommand("waitForPageToLoad", new string[] { timeout });
        }

        /// <summary>Sends waitForPopUp.</summary>
        public void WaitForPopUp(string windowID, string timeout)
        {
            commandProcessor.DoCommand("waitForPopUp", new string[] { windowID, timeout });
        }

        /// <summary>Sends open.</summary>
        public void Open(string url)
        {
            commandProcessor.DoCommand("open", new string[] { url });
        }

        /// <summary>Sends close.</summary>
        public void Close()
        {
            commandProcessor.DoCommand("close", new string[] { });
        }

        /// <summary>Sends select.</summary>
        public void Select(string selectLocator, string optionLocator)
        {
            commandProcessor.DoCommand("select", new string[] { selectLocator, optionLocator });
        }

        /// <summary>Sends addSelection.</summary>
        public void AddSelection(string locator, string optionLocator)
        {
            commandProcessor.DoCommand("addSelection", new string[] { locator, optionLocator });
        }

        /// <summary>Sends removeAllSelections.</summary>
        public void RemoveAllSelections(string locator)
        {
            commandProcessor.DoCommand("removeAllSelections", new string[] { locator });
        }

        /// <summary>Sends type.</summary>
        public void Type(string locator, string value)
        {
            commandProcessor.DoCommand("type", new string[] { locator, value });
        }

        /// <summary>Sends mouseOver.</summary>
        public void MouseOver(string locator)
        {
            commandProcessor.DoCommand("mouseOver", new string[] { locator });
        }

        /// <summary>Sends mouseOut.</summary>
        public void MouseOut(string locator)
        {
            commandProcessor.DoCommand("mouseOut", new string[] { locator });
        }

        /// <summary>Sends chooseOkOnNextConfirmation.</summary>
        public void ChooseOkOnNextConfirmation()
        {
            commandProcessor.DoCommand("chooseOkOnNextConfirmation", new string[] { });
        }

        /// <summary>Sends chooseCancelOnNextConfirmation.</summary>
        public void ChooseCancelOnNextConfirmation()
        {
            commandProcessor.DoCommand("chooseCancelOnNextConfirmation", new string[] { });
        }

        /// <summary>Sends setTimeout.</summary>
        public void SetTimeout(string timeout)
        {
            commandProcessor.DoCommand("setTimeout", new string[] { timeout });
        }

        /// <summary>Sends shutDownSeleniumServer.</summary>
        public void ShutDownSeleniumServer()
        {
            commandProcessor.DoCommand("shutDownSeleniumServer", new string[] { });
        }
    }
}
