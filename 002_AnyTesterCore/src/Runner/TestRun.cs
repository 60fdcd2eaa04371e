/*
 * Holds the state of one test execution: its file, loaded definition, state, timing, logger,
 * Selenium and workflow links, and execution history. Initialize works out the results folder and
 * creates a fresh XML log carrying a stylesheet instruction. It then loads, contextualizes and
 * validates the definition, throwing TestException when the definition is invalid. The Initialized
 * flag makes repeated calls do nothing until Reset clears it. GetDependenciesState initializes the
 * run before checking dependencies. WriteXml emits the summary element used in result reports;
 * reading back is unsupported.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Linq;
using System.Collections.Generic;

using Ixrora.Practices.Common.Light.Logging;
using Ixrora.Practices.ConfigurationManagement.Light.Tests;
using AnyTester.Core.Dependencies;
using Ixrora.Practices.Common.Light.Collections;
using System.Workflow.Runtime;

namespace AnyTester.Core.Runner
{
	public class TestRun : IXmlSerializable
	{
        /// <summary>
        /// Both lists are exposed as the live lists; ExecutionSheets is read by Initialize to merge
        /// sheet files into the definition.
        /// </summary>
        private List<string> _breakpoints = new List<string>();
        private List<string> _executionSheets = new List<string>();
        /// <summary>
        /// Cached result file names; Initialize and Reset clear them so the next access builds new
        /// ones.
        /// </summary>
        private string _htmlScreenShotFileName;
        private string _logFileName;
        private string _resultFilesToken;

		public TestRun(TestFile file)
		{
			if (file == null)
				throw new ArgumentNullException("file");
			this.TestFile = file;
		}
        public TestRun(TestFile file, TestsRun testsRun)
            : this(file)
        {
            if (testsRun == null)
                throw new ArgumentNullException("testsRun");
            this.TestsRun = testsRun;
        }
        /// <summary>
        /// Builds a DesignerTest file entry with one run; a relative path is resolved against the
        /// current directory first.
        /// </summary>
        public TestRun(string filePath)
        {
            if (filePath == null)
                throw new ArgumentNullException("filePath");
            filePath = Path.GetFullPath(filePath);
            this.TestFile = new TestFile();
            this.TestFile.Language = TestFileLanguage.DesignerTest;
            this.TestFile.NumberOfRuns = 1;
            this.TestFile.Path = filePath;
        }
        public TestRun(string filePath, TestsRun testsRun)
            : this(filePath)
        {
            if (testsRun == null)
                throw new ArgumentNullException("testsRun");
            this.TestsRun = testsRun;
        }
        private TestRun()
        {
        }

		#region Properties
        public TestRunArguments Arguments { get; set; }
        public List<string> Breakpoints
        {
            get { return _breakpoints; }
        }
        public string EllapsedTime
        {
            // Timing text is computed by TestsRun from the two optional timestamps.
            get { return TestsRun.GetEllapsedTime(this.StartTime, this.EndTime); }
        }
        public DateTime? EndTime { get; set; }
        public bool ErrorHandled { get; set; }
        public Exception Exception { get; set; }
        public bool Executed { get; set; }
		public int ExecutionNumber { get; set; }
        public List<string> ExecutionSheets
        {
            get { return _executionSheets; }
        }
        /// <summary>
        /// True for Aborting, Aborted or Failed. A Stoped run counts only when test information
        /// exists and its current entry is not Green. Executing, paused and succeeded runs give
        /// false.
        /// </summary>
        public bool FailedExecution
        {
            get
            {
                return (this.State != TestRunState.Succeded &&
                        ((State == TestRunState.Aborting ||
                          State == TestRunState.Aborted ||
                          State == TestRunState.Failed) ||
                         (State == TestRunState.Stoped &&
                          TestInformation != null &&
                          TestInformation.CurrentExecution.CurrentEntry.State != TestState.Green)));
            }
        }
        public TestExecutionFailureReason FailureReason { get; set; }
        public bool HasDependencies { get; private set; }
        /// <summary>
        /// Built from LogFileName, so reading it also fixes the log name, e.g.
        /// "Login_&lt;guid&gt;.xml" gives "Login_&lt;guid&gt;_Error.html".
        /// </summary>
        public string HtmlScreenShotFileName
        {
            get
            {
                if (_htmlScreenShotFileName == null)
                {
                    _htmlScreenShotFileName = string.Format("{0}_Error.html", Path.GetFileNameWithoutExtension(LogFileName));
                }
                return _htmlScreenShotFileName;
            }
        }
        public string HtmlScreenShotFilePath { get; private set; }
        public bool Initialized { get; private set; }
        public bool IsFirstExecution
        {
            // True when any link in the history chain is missing, or when the current execution
            // has at most one history entry.
            get { return this.TestInformation == null || this.TestInformation.CurrentExecution == null || this.TestInformation.CurrentExecution.CurrentEntry == null || this.TestInformation.CurrentExecution.History.Count <= 1; }
        }
        public bool IsPaused
        {
            get { return this.State == TestRunState.Paused || this.State == TestRunState.PausedByError; }
        }
        public string LogFileName
        {
            get
            {
                // Each new name pairs the test file name with a fresh GUID without hyphens, e.g.
                // "Login_<32 hex digits>.xml", so every initialization gets its own log file.
                if (_logFileName == null)
                {
                    _logFileName = string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(this.TestFile.Path), Guid.NewGuid().ToString().Replace("-", string.Empty));
                }
                return _logFileName;
            }
        }
		public string LogFilePath { get; private set; }
		public ThreadLogger Logger { get; set; }
        public TestRunnerManager Manager { get; set; }
        public SeleniumRC Selenium { get; set; }
        public DateTime? StartTime { get; set; }
        public TestRunState State { get; set; }
        public bool StillExecuting
        {
            get
            {
                // The paused states are not counted as still executing.
                return this.State == TestRunState.NonExecuted ||
                       this.State == TestRunState.Initializing ||
                       this.State == TestRunState.Executing;
            }
        }
        public TestDefinition TestDefinition { get; set; }
        public string UserStory { get; set; }
        public string TestName { get; set; }
        public TestFile TestFile { get; private set; }
        public Type ActionFromError { get; set; }
		public TestFileInformation TestInformation { get; set; }
        public TestsRun TestsRun { get; private set; }
        public int TimeOutMultiplier { get; set; }
        public WorkflowInstance WorkflowInstance { get; set; }
        public ExclusiveExecutionListToRun ExclusiveExecutionList { get; set; }
		#endregion

		#region Methods

		#region Public
        public TestDependencyState GetDependenciesState()
        {
            // With no dependencies the result stays Fulfilled and nothing is logged.
            TestDependencyState depState = TestDependencyState.Fulfilled;

            HasDependencies = false;
            // Must come first: it creates Logger and loads TestDefinition, and both are used
            // below.
            Initialize();
            if (TestDefinition.Dependencies.HasValue &&
                TestDefinition.Dependencies.Value.Count > 0)
            {
                Logger.WriteInfo("Evaluating dependencies!", this.TestFile.Path);
                bool foundPending = false;
                bool foundFailed = false;
                // The loop stops right after the first Failed dependency, while a Pending one is
                // only remembered; Failed therefore wins over Pending. Only Pending sets
                // HasDependencies.
                for (int i = 0; i < TestDefinition.Dependencies.Value.Count && !foundFailed; i++)
                {
                    TestDependency dependency = TestDefinition.Dependencies.Value[i];
                    dependency.Evaluate();
                    if (!foundPending)
                        foundPending = dependency.State == TestDependencyState.Pending;
                    foundFailed = dependency.State == TestDependencyState.Failed;
                }
                if (foundFailed)
                {
                    depState = TestDependencyState.Failed;
                    Logger.WriteError("Dependency evaluation failed!");
                }
                else if (foundPending)
                {
                    depState = TestDependencyState.Pending;
                    HasDependencies = true;
                    Logger.WriteInfo("Dependencies pending!");
                }
                else
                    Logger.WriteInfo("Dependencies fulfilled!");
            }

            return depState;
        }

        public XmlSchema GetSchema()
        {
            // Reading is unsupported, so this type can be serialized to XML only through WriteXml.
            throw new NotSupportedException();
        }

        public void Initialize()
        {
            Initialize(false);
        }
        /// <summary>
        /// Logger must already exist, so Initialize has to have run. Unlike Initialize, this does
        /// not merge execution sheets or change Initialized, and the caller chooses whether child
        /// actions are contextualized.
        /// </summary>
        public void ReloadTestDefinition(bool contextualizeChildActions)
        {
            Logger.WriteInfo(string.Format("Loading test definition \"{0}\"!", this.TestFile.Path));
            this.TestDefinition = TestDefinition.Deserialize(this.TestFile.Path);
            this.TestDefinition.ClearCacheRecursive();
            this.TestDefinition.Run = this;
            this.TestDefinition.Contextualize(true, contextualizeChildActions, true, true);
            if (!this.TestDefinition.IsValid(false))
            {
                LogValidationErrors(this.TestDefinition.ValidationMessages);
                throw new TestException(string.Format("Teste inválido!"));
            }
        }
        public void Initialize(bool reloadTestDefinition)
        {
            if (!Initialized)
            {
                // A run that belongs to a batch writes into the batch's results folder; a
                // standalone run uses the configured folder.
                string resultsFolder =
                    (this.TestsRun != null ?
                    this.TestsRun.Arguments.ResultsFolder :
                    RunnerConfiguration.Instance.TestsResultsFolder);

                // The caches are cleared before the paths are built so that LogFileName and
                // HtmlScreenShotFileName generate new names for this log.
                _logFileName = null;
                _htmlScreenShotFileName = null;
                _resultFilesToken = null;
                this.StartTime = null;
                this.EndTime = null;
                this.TimeOutMultiplier = 0;
                this.LogFilePath = Path.Combine(resultsFolder, this.LogFileName);
                this.HtmlScreenShotFilePath = Path.Combine(resultsFolder, this.HtmlScreenShotFileName);
                // FileMode.Create overwrites any file at the path; entries are verbose and
                // XML-formatted.
                this.Logger = new ThreadLogger(this.LogFilePath, FileMode.Create, LogLevel.Verbose, LogFormat.Xml);
                // The prologue and stylesheet instruction are written raw before any entry, so
                // they head the result file.
                Logger.XmlWriter.WriteRaw(
                    string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><?xml-stylesheet type='text/xsl' href='{0}'?>",
                    Path.Combine(RunnerConfiguration.Instance.TestsXsltFolderToUseInResultFiles, RunnerConfiguration.Instance.TestRunXsltFileName)));
                // Loads from disk when asked to, or when there is no definition, as after Reset or
                // after the workflow manager has dropped it.
                if (reloadTestDefinition || this.TestDefinition == null)
                {
                    Logger.WriteInfo(string.Format("Loading test definition \"{0}\"!", this.TestFile.Path));
                    this.TestDefinition = TestDefinition.Deserialize(this.TestFile.Path);
                
                    TestName = this.TestDefinition.TestName.Value;
                    if (this.TestDefinition.TestName.HasValue && this.TestDefinition.TestName.Value != "")
                        Logger.WriteInfo(string.Format("Test Name: \"{0}\"", this.TestDefinition.TestName.Value));
                    if (this.TestDefinition.TestDescription.HasValue && this.TestDefinition.TestDescription.Value != "")
                        Logger.WriteInfo(string.Format("Test Description: \"{0}\"", this.TestDefinition.TestDescription));

                    // Each sheet is attached under the definition only while NormalizeTree runs,
                    // then detached, so the definition's child list ends as it started.
                    if (ExecutionSheets.Count > 0)
                    {
                        TestExecutionSheet execSheet;
                        foreach (string filePath in ExecutionSheets)
                        {
                            execSheet = TestExecutionSheet.Deserialize(filePath);
                            execSheet.ParentNode = TestDefinition;
                            TestDefinition.ChildNodes.Add(execSheet);
                            execSheet.NormalizeTree();
                            TestDefinition.ChildNodes.Remove(execSheet);
                            execSheet.ParentNode = null;
                        }
                    }
                    // The caches are cleared and the run is linked before contextualizing, which
                    // follows.
                    this.TestDefinition.ClearCacheRecursive();
                    this.TestDefinition.Run = this;
                    
                    UserStory = this.TestDefinition.UserStory.Value;
                }
                // Contextualizing and validation run on every initialization, even when an
                // existing definition was reused.
                this.TestDefinition.Contextualize(true, true, true, true);
                if (!this.TestDefinition.IsValid(false))
                {
                    LogValidationErrors(this.TestDefinition.ValidationMessages);
                    // Initialized stays false on this path, so the next call tries again and
                    // creates yet another log file.
                    throw new TestException(string.Format("Teste inválido!"));
                }

                Initialized = true;
            }
        }
        
        public void ReadXml(XmlReader reader)
        {
           throw new NotSupportedException();
        }
        public void Reset()
        {
            Reset(true);
        }
        public void Reset(bool dettachFromTestsRun)
        {
            Reset(dettachFromTestsRun, true);
        }
        /// <summary>
        /// Clears the cached names, timing, Executed, the definition and Initialized. State goes
        /// back to NonExecuted only when resetState is set. Exception, FailureReason, Logger and
        /// WorkflowInstance are left as they are. Detaching clears TestsRun, so the next Initialize
        /// uses the configured results folder.
        /// </summary>
        public void Reset(bool dettachFromTestsRun, bool resetState)
        {
            this._logFileName = null;
            this._htmlScreenShotFileName = null;
            this._resultFilesToken = null;
            this.Initialized = false;
            this.StartTime = null;
            this.EndTime = null;
            this.TimeOutMultiplier = 0;
            this.Executed = false;
            this.TestDefinition = null;
            if (resetState)
                State = TestRunState.NonExecuted;
            if (dettachFromTestsRun)
            {
                this.TestsRun = null;
            }
        }
        public override string ToString()
        {
            // Uses a 12-hour clock without AM/PM, e.g. "Login.xoml - 02:15:07".
            return string.Format("{0}{1}", Path.GetFileName(this.TestFile.Path), this.StartTime.HasValue ? string.Format(" - {0}", this.StartTime.Value.ToString("hh:mm:ss")) : string.Empty);
        }
        public void WriteXml(XmlWriter writer)
        {
            // Requires TestInformation, its current execution and its current entry to be set. As
            // a side effect, this updates the history entry's date text and elapsed time.
            TestFileExecutionHistoryEntry histEntry = TestInformation.CurrentExecution.CurrentEntry;
            histEntry.DateTimeString = TestInformation.CurrentExecution.CurrentEntry.DateTime.ToString("dd/MM HH:mm");
            if (this.StartTime.HasValue && this.EndTime.HasValue)
                histEntry.EllapsedTime = EndTime.Value.Subtract(StartTime.Value);

            writer.WriteStartElement("TestRun");
            // The path is split on either separator and needs at least four segments. E.g.
            // "C:\Tests\Shop\Cart\Checkout\Pay.xoml" gives file "Pay.xoml", functionality
            // "Checkout", component "Cart" and application "Shop".
            string[] pathParts = TestFile.Path.Split('\\', '/');
            string fileName = pathParts[pathParts.Length - 1];
            string functionality = pathParts[pathParts.Length - 2];
            string component = pathParts[pathParts.Length - 3];
            string application = pathParts[pathParts.Length - 4];
            writer.WriteAttributeString("testFile", this.TestFile.Path);
            writer.WriteAttributeString("testFileName", fileName);
            writer.WriteAttributeString("testFunctionality", functionality);
            writer.WriteAttributeString("testComponent", component);
            writer.WriteAttributeString("testApplication", application);
            writer.WriteAttributeString("executed", this.Executed.ToString().ToLower());
            writer.WriteAttributeString("failureReason", this.FailureReason.ToString());
            writer.WriteAttributeString("failureReasonOrderBy", GetFailureReasonOrderBy().ToString());
            if (!string.IsNullOrEmpty(this.UserStory))
                writer.WriteAttributeString("userStory", this.UserStory);
            if (!string.IsNullOrEmpty(this.TestName))
                writer.WriteAttributeString("testName", this.TestName);
            // History and ticket attributes are written only when execution information exists;
            // Last() expects a non-empty history.
            if (this.TestInformation != null && TestInformation.CurrentExecution != null)
            {
                writer.WriteAttributeString("svnRevision", this.TestInformation.CurrentExecution.History.Last().SvnRevision.ToString());
                writer.WriteAttributeString("testState", this.TestInformation.CurrentExecution.History.Last().State.ToString());

                writer.WriteAttributeString("ticketid", this.TestInformation.CurrentExecution.TicketId.ToString());
                // The ticket URL is TracUrl followed directly by "ticket/<id>", so TracUrl needs
                // its own trailing slash.
                writer.WriteAttributeString("ticketUrl", string.Format("{0}ticket/{1}", RunnerConfiguration.Instance.TracUrl, TestInformation.CurrentExecution.TicketId));
                // An empty current owner falls back to the configured default ticket owner.
                writer.WriteAttributeString("ticketOwner", string.IsNullOrEmpty(this.TestInformation.CurrentExecution.CurrentOwner) ? RunnerConfiguration.Instance.TracTicketOwner : this.TestInformation.CurrentExecution.CurrentOwner.ToString());
                DateTime? brokenSinceDate = TestInformation.CurrentExecution.GetBrokenSinceDate();
                TimeSpan? brokenSinceTimeSpan = TestInformation.CurrentExecution.GetBrokenSinceTimeSpan();
                writer.WriteAttributeString("brokenSince", brokenSinceDate.HasValue ? brokenSinceDate.Value.ToString("dd/MM HH:mm") : string.Empty);
                // A span of 1 day, 3 hours and 20 minutes gives "1d 3hh 20mm", and
                // brokenForOrderBy gives its total, "1640", for sorting. Both expect a span
                // whenever a date is present.
                writer.WriteAttributeString("brokenFor", brokenSinceDate.HasValue ?
                                                         string.Format("{0}d {1}hh {2}mm",
                                                         brokenSinceTimeSpan.Value.Days,
                                                         brokenSinceTimeSpan.Value.Hours,
                                                         brokenSinceTimeSpan.Value.Minutes)
                                                         : string.Empty);
                writer.WriteAttributeString("brokenForOrderBy", brokenSinceDate.HasValue ? brokenSinceTimeSpan.Value.TotalMinutes.ToString() : string.Empty);
                writer.WriteAttributeString("actionFromErrorFullName", ActionFromError != null ? ActionFromError.FullName : string.Empty);
            }
            writer.WriteAttributeString("firstExecution", IsFirstExecution.ToString());
            writer.WriteAttributeString("executionNumber", this.ExecutionNumber.ToString());
            writer.WriteAttributeString("startTime", this.StartTime.HasValue ? this.StartTime.Value.ToString("dd/MM HH:mm") : string.Empty);
            writer.WriteAttributeString("endTime", this.EndTime.HasValue ? this.EndTime.Value.ToString("dd/MM HH:mm") : string.Empty);
            writer.WriteAttributeString("ellapsed", this.EllapsedTime);
            writer.WriteAttributeString("state", this.State.ToString());
            writer.WriteAttributeString("error", this.Exception != null ? this.Exception.GetAllMessagesAndStackTrace() : string.Empty);
            writer.WriteAttributeString("logFileName", LogFileName);
            writer.WriteAttributeString("htmlSourceFile", HtmlScreenShotFileName);
            writer.WriteEndElement();
        }
		#endregion

		#region Private
        /// <summary>
        /// Sort key for reports: initialization and dependency failures give 1, execution errors 2
        /// and still-open tickets 3; any other reason gives 0.
        /// </summary>
        private int GetFailureReasonOrderBy()
        {
            int orderNum = 0;

            //1) Primeiro fica as Initialization Errors e as Dependencies Erros
            //2) Segundo fica as ErrorInExecution
            //3) Por fim as que estão por ticket aberto
            switch (FailureReason)
            {
                case TestExecutionFailureReason.ErrorInExecution: orderNum = 2; break;
                case TestExecutionFailureReason.InitializationError:
                case TestExecutionFailureReason.DependencyEvaluationFailed:
                    orderNum = 1;
                    break;
                case TestExecutionFailureReason.TicketStillOpen:
                    orderNum = 3;
                    break;
            }

            return orderNum;
        }
        /// <summary>
        /// A collection is skipped entirely unless HasErrors(true) is true. This owner's group,
        /// headed by its full name, is written only when HasErrors(false) is true, and it is closed
        /// before the method recurses into InnerMessages.
        /// </summary>
        private void LogValidationErrors(TestNodeValidationMessageCollection msgs)
        {
            if (msgs.HasErrors(true))
            {
                if (msgs.HasErrors(false))
                {
                    Logger.WriteError(false, string.Format("Erros do elemento: \"{0}\":", msgs.Owner.GetFullName()));

                    foreach (TestNodeValidationMessage msg in msgs)
                    {
                        Logger.WriteError(msg.Text);
                    }
                    Logger.CloseLastOpenedElement();
                }
                foreach (TestNodeValidationMessageCollection innerMessages in msgs.InnerMessages)
                {
                    LogValidationErrors(innerMessages);
                }
            }
        }
		#endregion

		#endregion
	}
}
