/*
 * Sets up and runs a browser test through the Selenium RC API of the current run, and keeps the
 * driver's window focus in line with the window the test has selected. StartingInitialization adds
 * a TimeOut child attribute whose default comes from the runner configuration. ExecuteTestCommands
 * later passes that attribute's value to Selenium as the command timeout and, in legacy mode,
 * opens the configured application URL. OnWindowSelected switches the driver between the main
 * window and pop-ups and records the name of the window it switched to.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi;

namespace AnyTester.Core.Web
{
  /// <summary>
  /// Web test definition
  /// </summary>
  public class WebTestDefinition : TestDefinition, IWebTest
  {
    #region Fields

    /// <summary>
    /// Timeout attribute to store the timeout value to be used in selenium commands
    /// </summary>
    private Int32TestAttribute _timeOut;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets a value indicating whether add assert to fields is on, this means when a field value is changed an automatic assert is added to the test run
    /// </summary>
    /// <value><c>true</c> if add assert to fields is on; otherwise, <c>false</c>.</value>
    public bool? AddAssertToFields { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the test execution is automatic our manual.
    /// </summary>
    /// <value><c>true</c> if is manual; otherwise, <c>false</c>.</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TestExecutionMode ExecutionMode
    {
      // The getter always returns live execution (CSharp), and the setter discards any value
      // assigned to it.
      get { return TestExecutionMode.CSharp; }
      set { }
    }

    /// <summary>
    /// Gets the Ide selenium api.
    /// </summary>
    /// <value>The selenium.</value>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IxroraSelenium Selenium
    {
      // Returns null when no run is attached or the run has no Selenium session, so the members
      // below that use Selenium depend on a live run.
      get { return Run == null || Run.Selenium == null ? null : Run.Selenium.IxroraSelenium; }
    }

    /// <summary>
    /// Gets or sets the test builder to add selenium commands to be executed
    /// </summary>
    /// <value>The test builder.</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public StringBuilder TestBuilder { get; set; }

    /// <summary>
    /// Gets the timeout to be used in all selenium commands.
    /// </summary>
    /// <value>The timeout.</value>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Int32TestAttribute Timeout
    {
      get { return _timeOut; }
      // Set when a test file is read (the attribute element is named TimeOut).
      set { _timeOut = value; }
    }
    #endregion

    #region Methods

    #region ExecuteCommands

    /// <summary>
    /// Executes the test commands, does test standard initialization and opens the initial url
    /// </summary>
    public override void ExecuteTestCommands()
    {
      // Runs the base initialization before any Selenium command is sent.
      base.ExecuteTestCommands();

      //set selenium timeout
      Selenium.StoreGlobal("timeout", Timeout.Value.ToString());
      // The same value is both stored as the Selenium global "timeout" and applied to the driver,
      // as text; for example, a Timeout.Value of 30000 becomes "30000".
      Selenium.SetTimeout(Timeout.Value.ToString());

      // In legacy mode the base URL is looked up in two steps. First it finds the test application
      // whose Name equals InitialApplicationName, then that application's environment whose Name
      // equals the configured Environment. First throws InvalidOperationException if either lookup
      // has no match.
      if (RunnerConfiguration.Instance.LegacyMode)
      {
        RunnerConfiguration.Instance.TestsAppBaseUrl = RunnerConfiguration.Instance.TestApplications
          .First(
            testApp => testApp.Name.Equals(RunnerConfiguration.Instance.InitialApplicationName.ToString()))
          .Environments.First(
            testEnv => testEnv.Name.Equals(RunnerConfiguration.Instance.Environment)).Url;
        // The resolved URL is also written back to the shared TestsAppBaseUrl before the page is
        // opened, so other code reading the configuration sees the same base URL.
        Selenium.OpenAndWait(RunnerConfiguration.Instance.TestsAppBaseUrl);
      }
    }

    #endregion

    #region OnDefinitionCreated

    /// <summary>
    /// Starts the initialization and adds the timeout attribute to the test.
    /// </summary>
    public override void StartingInitialization()
    {
      base.StartingInitialization();
      // The timeout attribute is set up only while FinishedStartOfInitialization is false.
      if (!FinishedStartOfInitialization)
      {
        // An existing _timeOut instance is reused, and a new one is created only when none is set.
        if (_timeOut == null)
          _timeOut = new Int32TestAttribute();
        _timeOut.ParentNode = this;
        ChildNodes.Add(_timeOut);
        var id = _timeOut.NodeId as TestNodeIdentifier;
        id.Name = "TimeOut";
        id.Label = "TimeOut";
        // The lambda reads TestsTimeOut each time it is invoked, not when it is assigned, so the
        // default follows the current configuration.
        _timeOut.DefaultValueMethod = () => RunnerConfiguration.Instance.TestsTimeOut;
      }
    }

    #endregion
    #region OnWindowSelected

    /// <summary>
    /// Called when [window selected].
    /// </summary>
    protected override void OnWindowSelected()
    {
      base.OnWindowSelected();

      // Without a Selenium session, selecting a window changes no driver state.
      if (Selenium != null)
      {
        if (CurrentWindow == MainWindow)
        {
          // Passing null to SelectWindow in Selenium RC selects the main window.
          Selenium.SelectWindow(null);
          Selenium.CurrentWindowName = MainWindow.Name;
        }
        else
        {
          // Windows that are neither the main window nor marked IsPopUp cause no driver switch and
          // leave CurrentWindowName unchanged; a window the application does not describe is taken
          // for a pop-up.
          SUTWindowInfo windowInfo = GetWindowSUTInfo(CurrentWindow.Name);
          if (windowInfo == null || windowInfo.IsPopUp)
          {
            // Builds a name locator; a window named "Search" gives "name=Search".
            string windowTag = string.Format("name={0}", CurrentWindow.Name);
            // Waits for the pop-up before selecting it, then checks the browser is loaded, and
            // only then records the name. This order makes CurrentWindowName follow the window the
            // driver actually switched to.
            Selenium.WaitForPopUp(CurrentWindow.Name);
            Selenium.SelectWindow(windowTag);
            Selenium.IsBrowserLoaded();
            Selenium.CurrentWindowName = CurrentWindow.Name;
          }
        }
      }
    }

    #endregion

    #endregion
  }
}
