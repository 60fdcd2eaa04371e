/*
 * Selenium Core user extensions of AnyTester.SeleniumApi: the tm= locator strategy and the commands that
 * IxroraSelenium sends by name and Selenium Core lacks. The runner hands this file to the Selenium RC
 * server (-userExtensions). Selenium Core turns each isX / getX accessor below into the assertX,
 * assertNotX, waitForX and storeX commands, and each doX action into X and XAndWait.
 */

// tm=X: the element whose testid attribute is X. The browser-specific bots copied BrowserBot.prototype
// when the core scripts loaded, so each of them gets the strategy too.
function locateElementByTm(testId, inDocument, inWindow) {
    var all = inDocument.getElementsByTagName('*');
    for (var i = 0; i < all.length; i++) {
        if (all[i].getAttribute('testid') == testId)
            return all[i];
    }
    return null;
}
var botTypes = ['BrowserBot', 'MozillaBrowserBot', 'KonquerorBrowserBot', 'SafariBrowserBot', 'OperaBrowserBot', 'IEBrowserBot'];
for (var i = 0; i < botTypes.length; i++) {
    if (window[botTypes[i]])
        window[botTypes[i]].prototype.locateElementByTm = locateElementByTm;
}

// The element is enabled: it has no disabled state (assertEnabled / assertNotEnabled).
Selenium.prototype.isEnabled = function(locator) {
    return !this.browserbot.findElement(locator).disabled;
};

// The field cannot be edited through its readonly attribute.
Selenium.prototype.isReadOnly = function(locator) {
    var element = this.browserbot.findElement(locator);
    return element.readOnly == true || element.hasAttribute('readonly');
};

// The field carries the required attribute (assertRequired / assertNotRequired).
Selenium.prototype.isRequired = function(locator) {
    return this.browserbot.findElement(locator).hasAttribute('required');
};

// The field satisfies its constraints; a field the browser cannot check counts as valid.
Selenium.prototype.isValid = function(locator) {
    var element = this.browserbot.findElement(locator);
    return !element.validity || element.validity.valid;
};

// The value of every option of a select (getSelectOptionsValues / assertSelectOptionsValues).
Selenium.prototype.getSelectOptionsValues = function(locator) {
    var element = this.browserbot.findElement(locator);
    var values = [];
    for (var i = 0; i < element.options.length; i++)
        values.push(element.options[i].value);
    return values;
};

// A selected option matches the option locator (index=, value=, label= or a bare label).
Selenium.prototype.isSelected = function(locator, optionLocator) {
    var element = this.browserbot.findElement(locator);
    if (element.selectedIndex < 0)
        return false;
    try {
        this.optionLocatorFactory.fromLocatorString(optionLocator).assertSelected(element);
        return true;
    } catch (e) {
        return false;
    }
};

// The number of data rows of a table or grid: the rows of its bodies (assertRowCount).
Selenium.prototype.getRowCount = function(locator) {
    var table = this.browserbot.findElement(locator);
    var count = 0;
    for (var i = 0; i < table.tBodies.length; i++)
        count += table.tBodies[i].rows.length;
    return count;
};

// The page shows errors: a failed background request (hdnAjaxRequestError holds text) or a
// validation summary with entries.
Selenium.prototype.isPageWithErrors = function() {
    var doc = this.browserbot.getDocument();
    var ajaxError = doc.getElementById('hdnAjaxRequestError');
    var summary = doc.getElementById('validationSummary');
    return (ajaxError != null && ajaxError.value != '')
        || (summary != null && summary.getElementsByTagName('li').length > 0);
};

// The page shows no errors (assertPageWithoutErrors).
Selenium.prototype.isPageWithoutErrors = function() {
    return !this.isPageWithErrors();
};

// A stored variable; hasErrors, when not stored, tells whether the page shows errors.
Selenium.prototype.getTestVar = function(name) {
    if (storedVars[name] != null)
        return storedVars[name];
    if (name == 'hasErrors')
        return this.isPageWithErrors() ? 'true' : 'false';
    throw new SeleniumError('No stored variable named ' + name);
};

// Stores a value for ${name} substitution: storeGlobal(value, name).
Selenium.prototype.doStoreGlobal = function(value, name) {
    storedVars[name] = value;
};

// Stores the value of a field: storeValueGlobal(locator, name).
Selenium.prototype.doStoreValueGlobal = function(locator, name) {
    storedVars[name] = this.getValue(locator);
};

// Stores the selected values of a select, comma separated: storeSelectedValuesGlobal(locator, name).
Selenium.prototype.doStoreSelectedValuesGlobal = function(locator, name) {
    storedVars[name] = this.getSelectedValues(locator).join(',');
};

// Takes the focus away from the element and fires its blur event.
Selenium.prototype.doBlur = function(locator) {
    var element = this.browserbot.findElement(locator);
    if (element.blur)
        element.blur();
    this.doFireEvent(locator, 'blur');
};

// True while the page is in a background request: hdnIsOnRequest holds the text true.
Selenium.prototype._isOnAjaxRequest = function() {
    try {
        var flag = this.browserbot.getDocument().getElementById('hdnIsOnRequest');
        return flag != null && flag.value != 'false';
    } catch (e) {
        return false;
    }
};

// Waits until the page's background request is over.
Selenium.prototype.doWaitForAjaxScript = function(timeout) {
    var self = this;
    return Selenium.decorateFunctionWithTimeout(function() {
        return !self._isOnAjaxRequest();
    }, timeout || this.defaultTimeout);
};

// Clicks, then waits for the background request the click starts.
Selenium.prototype.doClickAndWaitForAjax = function(locator) {
    this.doClick(locator);
    return this.doWaitForAjaxScript(this.defaultTimeout);
};

// Selects an option, then waits for the background request the change starts.
Selenium.prototype.doSelectAndWaitForAjax = function(locator, optionLocator) {
    this.doSelect(locator, optionLocator);
    return this.doWaitForAjaxScript(this.defaultTimeout);
};

// Waits until no open window has the given name.
Selenium.prototype.doWaitForWindowIsClosed = function(name, timeout) {
    var self = this;
    return Selenium.decorateFunctionWithTimeout(function() {
        var names = self.getAllWindowNames();
        for (var i = 0; i < names.length; i++) {
            if (names[i] == name)
                return false;
        }
        return true;
    }, timeout || this.defaultTimeout);
};

// The HTML source of the main window and of every open popup.
Selenium.prototype.getOpenedWindowsHtmlSource = function() {
    var sources = [this.browserbot.topWindow.document.documentElement.innerHTML];
    for (var name in this.browserbot.openedWindows) {
        var win = this.browserbot.openedWindows[name];
        if (win && !win.closed && win != this.browserbot.topWindow)
            sources.push(win.document.documentElement.innerHTML);
    }
    return sources;
};

// Flow control of recorded scripts; a single live command has nowhere to jump, so both do nothing.
Selenium.prototype.doGotoIf = function(expression, label) {
};

Selenium.prototype.doLabel = function(label) {
};
