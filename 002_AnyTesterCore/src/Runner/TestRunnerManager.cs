/*
 * Schedules and runs browser test runs. Start prepares a batch under the _tests lock: it clears
 * the results folder, writes history entries, orders the runs and filters them. StartInternal then
 * loops on the calling thread until _tests is empty, running at most one test per exclusive list
 * at a time and starting the rest in random order. Each started run is initialized synchronously,
 * then executed on a thread-pool thread that opens or reuses a Selenium session and walks the
 * test's actions. Every state change goes through OnTestRunUpdated, which numbers executions,
 * updates history and files tickets on failure; EndTestRun then frees the session and list,
 * removes the run from _tests and signals _handle so the loop wakes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Xsl;
using System.Web.Services.Protocols;
using AnyTester.SeleniumApi;
using System.Threading;

using System.Security;
using FileSet=Ixrora.Practices.ConfigurationManagement.Light.Common.FileSet;
using FileSetFile=Ixrora.Practices.ConfigurationManagement.Light.Common.FileSetFile;
using FileSetSearchOption=Ixrora.Practices.ConfigurationManagement.Light.Common.FileSetSearchOption;
using Ticket=Ixrora.Practices.IssueTrackingSystem.Trac.Ticket;
using Trac=Ixrora.Practices.IssueTrackingSystem.Trac.Trac;
using Ixrora.Practices.Common.Light;
using System.IO;
using Ixrora.Practices.ConfigurationManagement.Light;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;

using Selenium;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Security;
using AnyTester.Core.Dependencies;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Owns the queue of pending and running TestRun objects, shared between the caller's
    /// scheduling loop and thread-pool executions; _tests is the lock used for queue changes, and a
    /// run leaves the queue only through EndTestRun.
    /// </summary>
    public class TestRunnerManager : IDisposable
    {
        /// <summary>
        /// Counts runs that reached Executing; it is incremented under _lockExecutionNumberObject
        /// so concurrent threads get distinct numbers.
        /// </summary>
        private int _executionNumber;
        private object _lockExecutionNumberObject = new object();

        /// <summary>
        /// Runs queued or in progress; IsRunning is true while this is non-empty, and
        /// StartInternal() keeps looping until it empties.
        /// </summary>
        private List<TestRun> _tests = new List<TestRun>();
        /// <summary>
        /// Runs currently in Starting or Executing; OnTestRunUpdated drops a run from here on any
        /// other state.
        /// </summary>
        private List<TestRun> _executingTests = new List<TestRun>();
        protected List<TestRun> _runs = new List<TestRun>();
        private Trac _trac = null;
        /// <summary>
        /// Wakes StartInternal() from its 60-second waits; EndTestRun sets it, Start sets it when a
        /// loop is already active, and each new loop recreates it.
        /// </summary>
        private ManualResetEvent _handle;
        /// <summary>
        /// Static, so error text from every manager instance accumulates in one buffer.
        /// </summary>
        private static StringBuilder _logMessages = new StringBuilder();
        /// <summary>
        /// Compiled once in Initialize and used to turn XML run logs into the HTML files attached
        /// to tickets.
        /// </summary>
        private XslCompiledTransform _xslt;
        /// <summary>
        /// Serializes creation of Selenium sessions, including the write to the shared
        /// TestsAppBaseUrl setting.
        /// </summary>
        private object _seleniumStartLockObject = new object();
        /// <summary>
        /// Picks which eligible run starts next, so the start order within a batch varies from one
        /// execution to the next.
        /// </summary>
        private Random _randomStarter = new Random();

        public TestRunnerManager()
        {
            // Initialize is virtual, so an override runs here before any derived constructor body
            // has run.
            this.Initialize();
        }

        public event EventHandler<TestRunnerManagerEventArgs> TestRunUpdated;
        protected bool isDisposing = false;

        public static StringBuilder LogMessages
        {
            get { return _logMessages; }
        }

        public bool IsRunning
        {
            // Takes the _tests lock; Monitor locks are reentrant, so callers that already hold it,
            // as Start does, can read this without blocking.
            get { lock (this._tests) return this._tests.Count > 0; }
        }

        public void Abort(TestRun testRun)
        {
            // The state goes to Aborting first, then the processor's Abort flag is set;
            // OnTestRunExecutionException maps a IxroraSeleniumAbortException to Aborted and
            // does not mark an Aborting run as Failed.
            this.OnTestRunUpdated(testRun, TestRunState.Aborting);
            ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).ExecutionControl = CommandProcessorExecutionControl.Stop;
        }

        public void Dispose()
        {
            System.Console.WriteLine("Closing TestRunnerManager");
            // Only the first call disposes; isDisposing also makes StartInternal(TestRun) refuse
            // new runs and keeps OnTestRunExecutionException from recording failure details.
            if (!this.isDisposing)
            {
                lock (this)
                {
                    this.isDisposing = true;
                    this.DoDispose();
                }
            }
        }

        public void PauseOrResume(TestRun testRun)
        {
            // Valid only on a run that is paused (resume) or still executing (pause); any other
            // state throws.
            if (!testRun.IsPaused && !testRun.StillExecuting)
                throw new InvalidOperationException(
                    string.Format("Cannot pause or resume the execution of the test \"{0}\" because the test run it not a in a valid state ({1}) for it!",
                        this.ToString(), testRun.State));

            // An executing run gets the processor's Pause flag and is reported Paused; otherwise
            // the run is paused, so Continue resumes it and the state returns to Executing.
            if (testRun.StillExecuting)
            {
                ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).ExecutionControl =
                    CommandProcessorExecutionControl.Pause;
                this.OnTestRunUpdated(testRun, TestRunState.Paused);
            }
            else
            {
                ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).ExecutionControl =
                    CommandProcessorExecutionControl.Execute;
                this.OnTestRunUpdated(testRun, TestRunState.Executing);
            }
        }

        public void Start(TestsRun testsToStart)
        {
            this.Start(testsToStart, true);
        }

        /// <summary>
        /// When no loop is active, this call blocks while the scheduling loop runs; otherwise it
        /// hands the new runs to the running loop and returns after the ticket recheck.
        /// </summary>
        public void Start(TestsRun testsToStart, bool saveTestsRunFile)
        {
            if (testsToStart == null)
                throw new ArgumentNullException("testsToStart");

            bool isRunning = false;

            // Preparation happens under the _tests lock so a running loop never sees a half-built
            // batch.
            lock (this._tests)
            {
                isRunning = this.IsRunning;

                testsToStart.StartTime = DateTime.Now;
                // The results folder is wiped before anything is written to it for this batch.
                this.ClearResultsDirectory(testsToStart);
                this.CopyXsltsToResultsFolder(testsToStart);
                // History entries come before sorting and arranging because both read the previous
                // and current entry states set here; an open ticket can mark a run StillBroken so
                // it is not queued.
                this.CreateHistoryEntries(testsToStart);
                this.SortTests(testsToStart);
                this.ArrangeTestsForExecution(testsToStart);
            } // lock

            // With no loop active, this call becomes the loop and returns only when _tests is
            // empty; otherwise the running loop is woken to pick up the new runs.
            if (!isRunning)
                this.StartInternal();
            else
                _handle.Set();

            if (RunnerConfiguration.Instance.UseTicketSystem)
            {
                bool restart = false;
                this.InitiateSSLTrust();
                
                // Runs skipped because their ticket was open when history was written are checked
                // again after the batch; any whose ticket is now closed have their error cleared,
                // get a Green current entry and are requeued.
                List<TestRun> ticketsStillOpen = testsToStart.Tests.Where(inTestRun => inTestRun.FailureReason == TestExecutionFailureReason.TicketStillOpen).ToList();
                if(ticketsStillOpen != null && ticketsStillOpen.Count > 0)
                {
                    foreach(TestRun run in ticketsStillOpen)
                    {
                        Ticket ticket = this._trac.GetTicket(run.TestInformation.CurrentExecution.TicketId);
                        if (ticket.Status == Ticket.TicketStatus.Closed)
                        {
                            restart = true;
                            run.Exception = null;
                            run.FailureReason = TestExecutionFailureReason.None;
                            run.State = TestRunState.NonExecuted;
                            run.TestInformation.CurrentExecution.CurrentEntry.State = TestState.Green;
                            this._tests.Add(run);
                        }
                    }
                }

                // A second loop runs on this thread only when something was requeued.
                if (restart)
                    this.StartInternal();

            }

            // EndTime is taken after all loops, including the requeue pass, so it spans the whole
            // batch.
            testsToStart.EndTime = DateTime.Now;

            if(saveTestsRunFile)
                testsToStart.Save();
        }

        public void Start(TestRun testToStart)
        {
            if (testToStart == null)
                throw new ArgumentNullException("testToStart");

            // A run needs either a parent batch or its own arguments; StartInternal(TestRun)
            // copies the batch arguments when the run's own are null.
            if (testToStart.TestsRun == null && testToStart.Arguments == null)
                throw new NullReferenceException("Test Run arguments are null!");

            // Read before adding, so a run added while nothing runs starts its own loop below.
            bool isRunning = this.IsRunning;

            lock (this._tests)
            {
                this._tests.Add(testToStart);
            } // lock

            // Without an active loop, this call runs the loop itself; that path does not create a
            // history entry for the run.
            if (!isRunning)
                this.StartInternal();
            else
            {
                if(testToStart.TestsRun != null)
                {
                    // With a loop already active, a run that belongs to a batch gets its history
                    // entry; if that sets a FailureReason, as an open ticket does, the run is
                    // taken back out of the queue instead of executing.
                    this.CreateHistoryEntry(testToStart);

                    if (testToStart.FailureReason != TestExecutionFailureReason.None)
                    {
                        lock (this._tests)
                        {
                            this._tests.Remove(testToStart);
                        }
                    }
                }

                this._handle.Set();
            }
        }

        /// <summary>
        /// Only a paused run can step; the processor's Step flag is set and the run's state is left
        /// unchanged.
        /// </summary>
        public void Step(TestRun testRun)
        {
            if (!testRun.IsPaused)
                throw new InvalidOperationException(string.Format("Can't step on the test \"{0}\" because its not paused!", testRun.TestFile.Path));

            ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).ExecutionControl = CommandProcessorExecutionControl.Step;
        }
        
        /// <summary>
        /// Hook for derived managers to throttle starts; StartInternal() checks it before each
        /// start and waits on _handle while it is false.
        /// </summary>
        protected virtual bool CanStart()
        {
            return true;
        }

        protected void CopyXsltsToResultsFolder(TestsRun testsToStart)
        {
            // Each stylesheet is copied only when the target file is missing, so copies already in
            // the results folder are kept.
            if(RunnerConfiguration.Instance.CopyXsltsToResultsFolder)
            {
                string oldTestsXsltPath = RunnerConfiguration.Instance.TestRunXsltFilePath;
                string newTestsXsltPath = Path.Combine(testsToStart.Arguments.ResultsFolder, RunnerConfiguration.Instance.TestRunXsltFileName);
                string oldTestsRunXsltPath = RunnerConfiguration.Instance.TestsRunXsltFilePath;
                string newTestsRunXsltPath = Path.Combine(testsToStart.Arguments.ResultsFolder, RunnerConfiguration.Instance.TestsRunXsltFileName);

                if (!File.Exists(newTestsXsltPath)) File.Copy(oldTestsXsltPath, newTestsXsltPath);
                if (!File.Exists(newTestsRunXsltPath)) File.Copy(oldTestsRunXsltPath, newTestsRunXsltPath);
            }
            
        }
        
        /// <summary>
        /// Creates a history entry for each run in the batch, in list order.
        /// </summary>
        protected void CreateHistoryEntries(TestsRun testsRun)
        {
            foreach(TestRun run in testsRun.Tests)
            {
                this.CreateHistoryEntry(run);
            }
        }
        
        protected virtual void DoDispose()
        {
        }
        
        /// <summary>
        /// The single exit path for a run. Whatever fails during cleanup, the finally block removes
        /// the run from _tests, frees its exclusive list and wakes the scheduling loop, so
        /// IsRunning can reach false.
        /// </summary>
        protected virtual void EndTestRun(TestRun testRun, TestRunState state)
        {
            try
            {
                try
                {
                    if (testRun.Selenium != null)
                    {
                        // With KeepBrowserOpen off, a started session is stopped and dropped.
                        if (testRun.Selenium.IxroraSelenium != null && !RunnerConfiguration.Instance.KeepBrowserOpen)
                        {
                            if (testRun.Selenium.IxroraSelenium.Started)
                            {
                                Console.WriteLine("Stoping Selenium Server on Port: {0}!", testRun.Selenium.Port);

                                try
                                {
                                    testRun.Selenium.IxroraSelenium.Stop();
                                    testRun.Selenium.IxroraSelenium = null;
                                }
                                catch (Exception seleniumEx)
                                {
                                    Console.WriteLine("ERROR WHILE TRYING TO CLOSE SELENIUM!");
                                    Console.WriteLine(seleniumEx.GetAllMessagesAndStackTrace());
                                }
                            }
                        }
                        else if (RunnerConfiguration.Instance.KeepBrowserOpen && testRun.FailureReason == TestExecutionFailureReason.ErrorInExecution)
                        {
                            // With KeepBrowserOpen on, the session is still stopped after an
                            // execution error, and its attribute dictionary is replaced with an
                            // empty one.
                            try
                            {
                                testRun.Selenium.IxroraSelenium.Stop();
                                testRun.Selenium.IxroraSelenium = null;
                                testRun.Selenium.Attibutes = new System.Collections.Generic.Dictionary<string, object>();
                            }
                            catch (Exception seleniumEx)
                            {
                                Console.WriteLine("ERROR WHILE TRYING TO CLOSE SELENIUM!");
                                Console.WriteLine(seleniumEx.GetAllMessagesAndStackTrace());
                            }
                        }

                        // The Selenium object is flagged available and detached from this run;
                        // when its session was kept open, a run given this object later takes the
                        // reuse branch in ExecuteTest.
                        testRun.Selenium.Avaliable = true;
                        testRun.Selenium = null;

                        // The definition leaves its current screen before it is released.
                        if (testRun.TestDefinition != null)
                            testRun.TestDefinition.ExitCurrentScreen();
                        
                        testRun.TestDefinition = null;
                        testRun.WorkflowInstance = null;
                    }
                    
                    try
                    {
                        // Logger errors go to LogMessages so they do not stop the state update
                        // below.
                        if (testRun.Logger != null)
                        {
                            testRun.Logger.Dispose();
                            testRun.Logger = null;
                        }
                    }
                    catch (Exception eLogger)
                    {
                        LogMessages.AppendLine(string.Format("#### ERROR WHILE TRYING TO CLOSE LOGGER FROM TEST: {0} ####", testRun.TestFile.Path));
                        LogMessages.AppendLine(eLogger.GetAllMessagesAndStackTrace());
                    }
                    
                    // The state change happens before removal from _tests, so history and ticket
                    // handling in OnTestRunUpdated run while the run still counts toward
                    // IsRunning.
                    this.OnTestRunUpdated(testRun, state);
                }
                catch (Exception e)
                {
                    LogMessages.AppendLine(string.Format("#### UNKNOWN ERROR ON TEST: {0} ####", testRun.TestFile.Path));
                    LogMessages.AppendLine(e.GetAllMessagesAndStackTrace());
                }
            }
            finally
            {
                lock (this._tests)
                {
                    this._tests.Remove(testRun);
                }

                // Clearing IsExecuting lets the scheduling loop start the next run from the same
                // exclusive list.
                if (testRun.ExclusiveExecutionList != null)
                {
                    lock (testRun.ExclusiveExecutionList)
                    {
                        testRun.ExclusiveExecutionList.IsExecuting = false;
                    }
                    testRun.ExclusiveExecutionList = null;
                }

                // Wakes StartInternal() so it can start more runs or notice that the queue is
                // empty.
                _handle.Set();
            }
        }
        
        /// <summary>
        /// Thread-pool body queued by InitializeTest, where arg is the TestRun; any exception from
        /// session setup or execution is routed to OnTestRunExecutionException, which always ends
        /// the run.
        /// </summary>
        protected virtual void ExecuteTest(object arg)
        {
            TestRun testRun = (TestRun)arg;

            string initMessage = string.Format("Executing test \"{0}\"!", testRun.TestFile.Path);
            Console.WriteLine(initMessage);

            try
            {
                testRun.Logger.WriteInfo(initMessage);

                // A run without a session creates one; the lock keeps concurrent starts from
                // overlapping and from racing on the shared base URL setting.
                if (testRun.Selenium.IxroraSelenium == null)
                {
                    lock (_seleniumStartLockObject)
                    {
                        // Looks up the application named by InitialApplicationName and its
                        // environment matching Environment; First throws when either is missing,
                        // which fails the run through the catch below.
                        RunnerConfiguration.Instance.TestsAppBaseUrl = RunnerConfiguration.Instance.TestApplications
                            .First(testApp => testApp.Name.Equals(RunnerConfiguration.Instance.InitialApplicationName.ToString())).Environments
                            .First(testEnv => testEnv.Name.Equals(RunnerConfiguration.Instance.Environment)).Url;
                        // The command processor talks to a Selenium server on localhost at this
                        // run's port.
                        testRun.Selenium.IxroraSelenium = new IxroraSelenium(new IxroraHttpCommandProcessor("localhost", testRun.Selenium.Port,
                            RunnerConfiguration.Instance.TestsBrowser, RunnerConfiguration.Instance.TestsAppBaseUrl));

                        testRun.Selenium.IxroraSelenium.Logger = testRun.Logger;

                        int timeOut = RunnerConfiguration.Instance.TestsTimeOut;
                        // TestsTimeOut is in milliseconds: for 30500 the TimeSpan is 0 days, 0 h,
                        // 0 min, 30 s and 500 ms.
                        testRun.Selenium.IxroraSelenium.TimeOut = new TimeSpan(0, 0, 0, timeOut / 1000, timeOut % 1000);

                        ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).KeepBrowserOpen =
                            RunnerConfiguration.Instance.KeepBrowserOpen;

                        ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnErrorAction = testRun.Arguments.OnErrorAction;
                        ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnError +=
                            delegate(object sender, IxroraSeleniumOnErrorEventArgs args)
                            {
                                // The handler acts only in Pause mode, recording the error and
                                // reporting PausedByError on the run that holds the session now
                                // (a session kept open passes to later runs).
                                if (((IxroraHttpCommandProcessor)sender).OnErrorAction == IxroraSeleniumOnErrorAction.Pause)
                                {
                                    TestRun errorRun;
                                    lock (this._tests)
                                        errorRun = this._tests.First(inRun => inRun.Selenium != null && inRun.Selenium.IxroraSelenium != null && inRun.Selenium.IxroraSelenium.Processor == sender);
                                    errorRun.Exception = args.Error;
                                    this.OnTestRunUpdated(errorRun, TestRunState.PausedByError);
                                }
                            };

                        testRun.Selenium.IxroraSelenium.Start();
                    }
                }
                else
                {
                    // For a reused session, only the logger and error action are rebound to this
                    // run before the processor is started again.
                    testRun.Selenium.IxroraSelenium.Logger = testRun.Logger;
                    ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnErrorAction = testRun.Arguments.OnErrorAction;
                    ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).Start();
                }

                // Reaching Executing assigns the run's execution number and start time.
                testRun.Executed = true;
                this.OnTestRunUpdated(testRun, TestRunState.Executing);

                // The definition's own commands run first, then each top-level action in order;
                // only direct children are fetched here, and deeper actions are handled
                // recursively.
                testRun.TestDefinition.ExecuteTestCommands();

                IList<TestAction> testActions = testRun.TestDefinition.GetChildNodes<TestAction>(false);
                foreach(TestAction action in testActions)
                {
                    ExecuteTestAction(testRun, action);
                }

                // Error messages that steps recorded without throwing fail the run as well.
                if (testRun.TestDefinition.HasExecutionErrors)
                    throw new TestException(string.Join(Environment.NewLine, testRun.TestDefinition.ExecutionMessages
                        .Where(inMsg => inMsg.Type == TestExecutionMessageType.Error).Select(inMsg => inMsg.Message)));

                // Reached only if every action completed without throwing.
                this.EndTestRun(testRun, TestRunState.Succeded);
            }
            catch (Exception e)
            {
                this.OnTestRunExecutionException(testRun, e);
            }
        }

        /// <summary>
        /// Maps an execution exception to a final state and always finishes with EndTestRun; a
        /// WorkflowTerminatedException skips all handling and ends the run with the initial
        /// Succeded state.
        /// </summary>
        protected void OnTestRunExecutionException(TestRun testRun, Exception exception)
        {
            TestRunState newState = TestRunState.Succeded;

            if (!(exception is System.Workflow.ComponentModel.WorkflowTerminatedException))
            {
                try
                {
                    Console.WriteLine("Error in test \"{0}\" execution!\r\n{1}", testRun.TestFile.Path, exception.GetAllMessagesAndStackTrace());
                    // When ErrorHandled is false, the message and stack trace are written to the
                    // run log and its open element is closed.
                    if (!testRun.ErrorHandled)
                    {
                        testRun.Logger.WriteError(false, exception.Message);
                        testRun.Logger.WriteError(exception.GetAllMessagesAndStackTrace());
                        testRun.Logger.CloseLastOpenedElement();
                    }
                    if(exception is IxroraSeleniumAbortException)
                    {
                        newState = TestRunState.Aborted;
                    }
                    else
                    {
                        // An exception raised while the run is Aborting or Aborted does not turn
                        // it into Failed.
                        if (testRun.State != TestRunState.Aborting && testRun.State != TestRunState.Aborted)
                        {
                            newState = TestRunState.Failed;

                            // While disposing, only a note is logged; no failure reason, exception
                            // or page dump is recorded.
                            if(!this.isDisposing)
                            {
                                testRun.Exception = exception;
                                testRun.FailureReason = TestExecutionFailureReason.ErrorInExecution;

                                // Counts the error against the type of the action that was
                                // executing, for the batch's per-action totals, and keeps that
                                // type on the run.
                                if (testRun.TestDefinition != null && testRun.TestDefinition.CurrentExecutingAction != null && testRun.TestsRun != null)
                                {
                                    testRun.TestsRun.IncrementErrorByAction(testRun.TestDefinition.CurrentExecutingAction.GetType());
                                    testRun.ActionFromError = testRun.TestDefinition.CurrentExecutingAction.GetType();
                                }

                                // The page source is saved only when the Java process is unknown
                                // or still alive, since fetching it goes through the Selenium
                                // server; CreateTicketForFailedTest attaches this file as the
                                // screenshot.
                                if (testRun.Selenium.JavaProcess == null || !testRun.Selenium.JavaProcess.HasExited)
                                {
                                    try
                                    {
                                        // The source is wrapped in html tags and its relative
                                        // image and theme paths are rewritten; Encoding.Default is
                                        // the system's ANSI code page.
                                        string htmlString = ParseHtmlSource(string.Format("<html>{0}</html>", testRun.Selenium.IxroraSelenium.GetHtmlSource()));
                                        byte[] bytes = Encoding.Default.GetBytes(htmlString);

                                        // Create the file.
                                        using (FileStream fs = new FileStream(testRun.HtmlScreenShotFilePath, FileMode.Create))
                                        {
                                            // Add some information to the file.
                                            fs.Write(bytes, 0, bytes.Length);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // If the page cannot be saved, the run stays Failed with
                                        // the original exception.
                                        newState = TestRunState.Failed;
                                        testRun.Exception = exception;
                                        Console.WriteLine("#### ERROR WHILE WRITING ERROR TO LOG!");
                                        Console.WriteLine(exception.GetAllMessagesAndStackTrace());
                                    }
                                }
                            }
                            else
                                testRun.Logger.WriteError("TestRunnerManager is closing!");
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while logging or recording still ends the run as Failed with the
                    // original exception.
                    newState = TestRunState.Failed;
                    testRun.Exception = exception;
                    Console.WriteLine("#### ERROR WHILE WRITING ERROR TO LOG!");
                    Console.WriteLine(exception.GetAllMessagesAndStackTrace());
                }
            }
            

            this.EndTestRun(testRun, newState);
        }

        /// <summary>
        /// Runs one action, expanding an iterator into repeated runs. An iterator runs only when
        /// both levels of NumberOfIterations have a value; for 3, it runs with CurrentIteration 0,
        /// 1 and 2, otherwise it is skipped.
        /// </summary>
        private static void ExecuteTestAction(TestRun run, TestAction act)
        {
            if (act is TestActionIterator)
            {
                TestActionIterator currentActionIterator = (TestActionIterator)act;
                string currentActionIteratorIdName = currentActionIterator.IdName;
                if (currentActionIterator.NumberOfIterations.HasValue && currentActionIterator.NumberOfIterations.Value.HasValue)
                {
                    for (int i = 0; i < currentActionIterator.NumberOfIterations.Value.Value; i++)
                    {
                        currentActionIterator.CurrentIteration = i;
                        ExecuteTestActionInternal(run, currentActionIterator);
                        // ReloadTestDefinition rebuilds the definition, so the iterator is looked
                        // up again by IdName to keep later iterations on the fresh tree.
                        run.ReloadTestDefinition(false);
                        currentActionIterator = (TestActionIterator)run.TestDefinition.GetChildNodes<TestAction>(false)
                            .First(action => action.IdName.Equals(currentActionIteratorIdName));
                    }
                }
            }
            else
            {
                ExecuteTestActionInternal(run, act);
            }
        }

        /// <summary>
        /// Runs only enabled actions whose IF is unset or holds true; an IF that is present but has
        /// no inner value skips the action.
        /// </summary>
        private static void ExecuteTestActionInternal(TestRun run, TestAction act)
        {
            if (act.Enabled && (!act.IF.HasValue || (act.IF.HasValue && act.IF.Value.HasValue && act.IF.Value.Value)))
            {
                act.ExecuteTestCommands();

                // Children are copied to a list, inherit the parent's iteration index and run
                // recursively, so nested iterators expand as well.
                List<TestAction> children = act.Activities.OfType<TestAction>().ToList();
                foreach (TestAction action in children)
                {
                    action.CurrentIteration = act.CurrentIteration;
                    ExecuteTestAction(run, action);
                }

                // Composite actions leave a log element open, which is closed here after all
                // children have run.
                if (act.IsCompositeActivity)
                    run.Logger.CloseLastOpenedElement();
            }
        }
        
        /// <summary>
        /// Compiles the run-log stylesheet and creates the tracker client from the configured URL
        /// and credentials; both are reused for every ticket this manager files.
        /// </summary>
        protected virtual void Initialize()
        {
            this._xslt = new XslCompiledTransform();
            this._xslt.Load(RunnerConfiguration.Instance.TestRunXsltFilePath);
            this._trac = new Trac(RunnerConfiguration.Instance.TracUrl, RunnerConfiguration.Instance.TracUser, RunnerConfiguration.Instance.TracPassword);
        }

        protected virtual void OnInitializeTest(TestRun testRun)
        {
        }

        /// <summary>
        /// The central state transition that every state change of a run goes through. Setting the
        /// state a run already has throws, so callers must not repeat a transition.
        /// </summary>
        protected virtual void OnTestRunUpdated(TestRun testRun, TestRunState newState)
        {
            if(testRun.State != newState)
            {
                testRun.State = newState;

                // Any state other than Starting or Executing takes the run out of _executingTests.
                if (testRun.State != TestRunState.Starting && testRun.State != TestRunState.Executing)
                {
                    lock (this._executingTests)
                    {
                        this._executingTests.Remove(testRun);
                    }
                }

                if (testRun.State == TestRunState.Executing)
                {
                    testRun.StartTime = DateTime.Now;

                    // Numbers follow the order in which runs reach Executing across all batches of
                    // this manager: the first gets 1, the next 2.
                    lock (_lockExecutionNumberObject)
                    {
                        _executionNumber++;
                        testRun.ExecutionNumber = _executionNumber;
                    }
                }
                else if (testRun.State == TestRunState.Failed || testRun.State == TestRunState.Aborted || testRun.State == TestRunState.Succeded)
                {
                    // EndTime is set only for runs that actually executed.
                    if (testRun.Executed)
                        testRun.EndTime = DateTime.Now;

                    // Batch error totals are kept per failure reason.
                    if (testRun.TestsRun != null && testRun.FailureReason != TestExecutionFailureReason.None)
                    {
                        testRun.TestsRun.IncrementErrorByReason(testRun.FailureReason);
                    }

                    // Terminal states update the history entry, which may file a ticket, before
                    // listeners hear of the change.
                    this.UpdateHistoryEntry(testRun);
                }

                if(this.TestRunUpdated != null)
                {
                    this.TestRunUpdated(this, new TestRunnerManagerEventArgs(testRun, newState));
                }
            }
            else
                throw new InvalidOperationException(string.Format("Test run \"{0}\" is already on state \"{1}\"!", testRun.TestFile.Path, newState.ToString()));
        }
        /// <summary>
        /// Reorders the batch by previous result: previously Broken first, then Failed, then
        /// StillBroken, then runs that are new or were Green. Each group keeps its relative order,
        /// and the groups are built with ToList before the source list is cleared.
        /// </summary>
        protected virtual void SortTests(TestsRun testsRun)
        {
            IEnumerable<TestRun> blocked = testsRun.Tests.Where(inTestRun => !inTestRun.IsFirstExecution && inTestRun.TestInformation.CurrentExecution.PreviousEntry.State == TestState.Broken).ToList();
            IEnumerable<TestRun> failed = testsRun.Tests.Where(inTestRun => !inTestRun.IsFirstExecution && inTestRun.TestInformation.CurrentExecution.PreviousEntry.State == TestState.Failed).ToList();
            IEnumerable<TestRun> stillBlocked = testsRun.Tests.Where(inTestRun => !inTestRun.IsFirstExecution && inTestRun.TestInformation.CurrentExecution.PreviousEntry.State == TestState.StillBroken).ToList();
            IEnumerable<TestRun> neverExecuted = testsRun.Tests.Where(inTestRun => inTestRun.IsFirstExecution || 
                (!inTestRun.IsFirstExecution && inTestRun.TestInformation.CurrentExecution.PreviousEntry.State == TestState.Green)).ToList();

            testsRun.Tests.Clear();
            testsRun.Tests.AddRange(blocked);
            testsRun.Tests.AddRange(failed);
            testsRun.Tests.AddRange(stillBlocked);
            testsRun.Tests.AddRange(neverExecuted);
        }

        /// <summary>
        /// Queues the runs whose current history entry is Green; a run marked StillBroken by
        /// CreateHistoryEntry stays in the batch but is not queued. With ExecuteOnlyFailed, Green
        /// runs that are new or were previously Green are removed from the batch instead.
        /// </summary>
        private void ArrangeTestsForExecution(TestsRun testsToStart)
        {
            for (int i = 0; i < testsToStart.Tests.Count; i++)
            {
                TestRun test = testsToStart.Tests[i];

                if(test.TestInformation.CurrentExecution.CurrentEntry.State == TestState.Green)
                {
                    if (!testsToStart.ExecuteOnlyFailed || (!test.IsFirstExecution && test.TestInformation.CurrentExecution.PreviousEntry.State != TestState.Green))
                    {
                        this._tests.Add(test);
                    }
                    else
                    {
                        testsToStart.Tests.RemoveAt(i);
                        // Steps back after RemoveAt so the element shifted into index i is not
                        // skipped.
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Recursive delete followed by create, so the folder always exists and starts empty.
        /// </summary>
        private void ClearResultsDirectory(TestsRun testsRun)
        {
            if (Directory.Exists(testsRun.TestsResultsFilesFolder))
                Directory.Delete(testsRun.TestsResultsFilesFolder, true);

            Directory.CreateDirectory(testsRun.TestsResultsFilesFolder);
        }

        /// <summary>
        /// Finds or creates the run's file information by test path, optionally checks its ticket
        /// and appends a history entry; runs without a batch or without batch information are left
        /// untouched.
        /// </summary>
        private void CreateHistoryEntry(TestRun testRun)
        {
            if (testRun.TestsRun != null && testRun.TestsRun.TestsInformation != null)
            {
                // The entry is Green unless an open ticket is found below.
                TestState state = TestState.Green;
                testRun.TestInformation = testRun.TestsRun.TestsInformation.Find(delegate(TestFileInformation fileInfo) { return fileInfo.TestFile == testRun.TestFile.Path; });

                // A file seen for the first time gets a record with one execution for the
                // configured environment.
                if (testRun.TestInformation == null)
                {
                    testRun.TestInformation = new TestFileInformation(testRun.TestFile.Path);
                    testRun.TestInformation.Executions.Add(new TestFileExecution(RunnerConfiguration.Instance.Environment));
                    testRun.TestsRun.TestsInformation.Add(testRun.TestInformation);
                }
                else if (testRun.TestInformation.CurrentExecution == null)
                {
                    testRun.TestInformation.Executions.Add(new TestFileExecution(RunnerConfiguration.Instance.Environment));
                }
                else
                {
                    // For a file with a known ticket, the tracker is searched by id and the owner
                    // is copied. A ticket not yet closed makes the entry StillBroken and marks the
                    // run TicketStillOpen so it is not queued; a ticket that is not found clears
                    // owner and id, so the next failure opens a new ticket.
                    if (testRun.TestInformation.CurrentExecution.History != null &&
                        RunnerConfiguration.Instance.UseTicketSystem &&
                        testRun.TestInformation.CurrentExecution.TicketId > 0)
                    {
                        try
                        {
                            this.InitiateSSLTrust();
                            List<Ticket> searchResult = this._trac.Search(string.Format("id={0}", testRun.TestInformation.CurrentExecution.TicketId));

                            if (searchResult != null && searchResult.Count > 0)
                            {
                                Ticket ticketFound = searchResult.First();
                                testRun.TestInformation.CurrentExecution.CurrentOwner = ticketFound.Owner;

                                if (ticketFound.Status != Ticket.TicketStatus.Closed)
                                {
                                    state = TestState.StillBroken;
                                    testRun.FailureReason = TestExecutionFailureReason.TicketStillOpen;
                                }
                            }
                            else // ticket not found
                            {
                                testRun.TestInformation.CurrentExecution.CurrentOwner = null;
                                testRun.TestInformation.CurrentExecution.TicketId = 0;
                            }
                        }
                        catch (Exception e)
                        {
                            // Tracker errors are only logged; the entry then stays Green and the
                            // run executes.
                            _logMessages.AppendLine(e.Message);
                            _logMessages.AppendLine(e.StackTrace);
                            _logMessages.AppendLine();
                        }
                    }

                }

                // Each entry records the time, the state and the batch's SvnRevision argument.
                testRun.TestInformation.CurrentExecution.History.Add(
                    new TestFileExecutionHistoryEntry(DateTime.Now, state, testRun.TestsRun.Arguments.SvnRevision)
                );

                // History keeps the newest 20 entries: with 21, RemoveRange drops index 0. When
                // the newest entry is not Green, the latest Broken entry is found first and, if it
                // survives the trim, is written into position 0 in place of the oldest kept entry.
                if (testRun.TestInformation.CurrentExecution.History.Count > 20)
                {
                    TestFileExecutionHistoryEntry lastBroken = null;
                    if (testRun.TestInformation.CurrentExecution.History[testRun.TestInformation.CurrentExecution.History.Count - 1].State != TestState.Green)
                    {
                        lastBroken = testRun.TestInformation.CurrentExecution.History.LastOrDefault(inHist => inHist.State == TestState.Broken);
                    }

                    testRun.TestInformation.CurrentExecution.History.RemoveRange(0, testRun.TestInformation.CurrentExecution.History.Count - 20);

                    if (lastBroken != null && testRun.TestInformation.CurrentExecution.History.Contains(lastBroken))
                    {
                        testRun.TestInformation.CurrentExecution.History.RemoveAt(0);
                        testRun.TestInformation.CurrentExecution.History.Insert(0, lastBroken);
                    }
                }
            }
        }

        /// <summary>
        /// Files a failure in the tracker by reopening the file's ticket or creating one, then
        /// attaches the HTML log, the page dump and the XML log. Nothing is filed when tickets are
        /// off, for runs with an open ticket, or for dependency failures.
        /// </summary>
        private void CreateTicketForFailedTest(TestRun testRun)
        {
            if (RunnerConfiguration.Instance.UseTicketSystem && testRun.FailureReason != TestExecutionFailureReason.TicketStillOpen && 
                testRun.FailureReason != TestExecutionFailureReason.DependencyEvaluationFailed)
            {
                // The builder traces each step and reaches LogMessages only if something throws,
                // showing how far filing got.
                StringBuilder ticketTextBuilder = new StringBuilder();
                this.InitiateSSLTrust();

                try
                {
                    ticketTextBuilder.AppendLine("Processing Ticket for test: \"" + testRun.TestFile.Path + "\"");

                    TestFileInformation fileInfo = testRun.TestInformation;
                    Ticket ticket = null;

                    // A new ticket's summary is the test path with the configured tests folder
                    // removed.
                    string testPath = testRun.TestFile.Path.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty);
                    StringBuilder descriptionStringBuilder = new StringBuilder();

                    // The description lists the environment, the failure reason and, when present,
                    // the full exception messages and stack traces.
                    descriptionStringBuilder.AppendLine(string.Format(
                        "Ambiente: {0}",
                        RunnerConfiguration.Instance.Environment
                    ));
                    descriptionStringBuilder.AppendLine(string.Format(
                        "Motivo da Falha: {0}",
                        testRun.FailureReason.ToString()
                    ));
                    if(testRun.Exception != null)
                        descriptionStringBuilder.AppendLine(string.Format(
                            "Mensagem de erro: {0}",
                            testRun.Exception.GetAllMessagesAndStackTrace()
                        ));

                    // A stored ticket id means this file already has a ticket, which is reopened
                    // with the description as the update comment; a null Version is replaced by an
                    // empty string before the update.
                    if (fileInfo.CurrentExecution.TicketId > 0)
                    {
                        ticketTextBuilder.AppendLine("Reopening existing ticket: " + fileInfo.CurrentExecution.TicketId);
                        ticket = this._trac.GetTicket(fileInfo.CurrentExecution.TicketId);
                        ticket.Status = Ticket.TicketStatus.Reopened;
                        if (ticket.Version == null)
                            ticket.Version = "";
                        
                        this._trac.UpdateTicket(ticket, descriptionStringBuilder.ToString());
                    }
                    else
                    {
                        ticketTextBuilder.AppendLine("Creating new ticket!");
                        // New tickets are Defects reported by the configured user and owned by the
                        // configured owner; the returned id is stored in the history so the next
                        // failure reopens this ticket.
                        ticket = new Ticket(testPath, descriptionStringBuilder.ToString());
                        ticket.Reporter = RunnerConfiguration.Instance.TracUser;
                        ticket.Owner = RunnerConfiguration.Instance.TracTicketOwner;
                        ticket.Type = Ticket.TicketType.Defect;
                        ticket = this._trac.CreateTicket(ticket);

                        fileInfo.CurrentExecution.TicketId = ticket.Id;
                        ticketTextBuilder.AppendLine("Ticket Id: " + ticket.Id);
                    }

                    // The XML log is transformed into a file beside it with .html appended, so
                    // run.xml becomes run.xml.html, and attached under the HTMl_LOG_ prefix plus
                    // the test file name.
                    string htmlLogFilePath = string.Format("{0}.html", testRun.LogFilePath);
                    _xslt.Transform(testRun.LogFilePath, htmlLogFilePath);
                    string htmlFileName = string.Format("HTMl_LOG_{0}.html", Path.GetFileNameWithoutExtension(testRun.TestFile.Path));

                    ticketTextBuilder.AppendLine("Attaching HTML log file to ticket");
                    this._trac.AddAttachment(ticket, htmlFileName, "HTML log file",
                        File.ReadAllBytes(htmlLogFilePath));
                    ticketTextBuilder.AppendLine("HTML log file name: " + htmlFileName);

                    // The page dump exists only when OnTestRunExecutionException managed to save
                    // it.
                    if(File.Exists(testRun.HtmlScreenShotFilePath))
                    {
                        string screenShotFileName = string.Format("SCREENSHOT_ERROR_{0}.html", Path.GetFileNameWithoutExtension(testRun.TestFile.Path));
                        ticketTextBuilder.AppendLine("Attaching screenshot file to ticket");
                        this._trac.AddAttachment(ticket, screenShotFileName, "Error Screenshot file",
                            File.ReadAllBytes(testRun.HtmlScreenShotFilePath));
                        ticketTextBuilder.AppendLine("Screenshot file name: " + screenShotFileName);
                    }

                    string xmlLogFileName = string.Format("XML_LOG_{0}.xml", Path.GetFileNameWithoutExtension(testRun.TestFile.Path));
                    ticketTextBuilder.AppendLine("Attaching XML log file to ticket");
                    this._trac.AddAttachment(ticket, xmlLogFileName, "XML Log file",
                        File.ReadAllBytes(testRun.LogFilePath));
                    ticketTextBuilder.AppendLine("XML log file name: " + xmlLogFileName);
                }
                catch(Exception ex)
                {
                    ticketTextBuilder.AppendLine(ex.GetAllMessagesAndStackTrace());
                    LogMessages.AppendLine(ticketTextBuilder.ToString());
                }
            }
        }
        /// <summary>
        /// Returns queued NonExecuted runs whose history is absent or Green; when the flag is
        /// false, runs with dependencies are excluded. The result is a new list, so callers may
        /// remove from it.
        /// </summary>
        private IList<TestRun> GetNonStartedTests(bool includeTheOnesWithDependencies)
        {
            return this._tests.Where(inTest => inTest.State == TestRunState.NonExecuted && (includeTheOnesWithDependencies || !inTest.HasDependencies) &&
                (inTest.TestInformation == null || inTest.TestInformation.CurrentExecution.CurrentEntry.State == TestState.Green)).ToList();
        }

        /// <summary>
        /// Runs synchronously on the scheduling thread: it moves the run to Initializing,
        /// initializes it and acts on its dependency state. Any exception fails the run with
        /// InitializationError through EndTestRun.
        /// </summary>
        private void InitializeTest(object arg)
        {
            TestRun testRun = (TestRun)arg;
            Console.WriteLine("Initializing test \"{0}\"!", testRun.TestFile.Path);
            
            try
            {
                this.OnTestRunUpdated(testRun, TestRunState.Initializing);
                testRun.Initialize();

                switch (testRun.GetDependenciesState())
                {
                    // With dependencies pending, the run is reset to NonExecuted; if it belongs to
                    // an exclusive list, it goes back into that list and the list is freed, so the
                    // loop retries it later.
                    case TestDependencyState.Pending:
                        testRun.Reset(false, false);
                        this.OnTestRunUpdated(testRun, TestRunState.NonExecuted);
                        if (testRun.ExclusiveExecutionList != null)
                        {
                            lock (testRun.ExclusiveExecutionList)
                            {
                                testRun.ExclusiveExecutionList.IsExecuting = false;
                                testRun.ExclusiveExecutionList.TestRunList.Add(testRun);
                            }
                        }
                        break;
                    case TestDependencyState.Fulfilled:
                        // With dependencies fulfilled, the run is recorded as executing and marked
                        // Starting, the derived-class hook runs, and execution is queued on the
                        // thread pool, all under the _executingTests lock.
                        lock (this._executingTests)
                        {
                            this._executingTests.Add(testRun);

                            this.OnTestRunUpdated(testRun, TestRunState.Starting);
                            this.OnInitializeTest(testRun);
                            ThreadPool.QueueUserWorkItem(new WaitCallback(this.ExecuteTest), testRun);
                        }
                        break;
                    case TestDependencyState.Failed:
                        // A failed dependency ends the run without executing it, and
                        // CreateTicketForFailedTest files no ticket for this reason.
                        testRun.FailureReason = TestExecutionFailureReason.DependencyEvaluationFailed;
                        this.EndTestRun(testRun, TestRunState.Failed);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in test \"{0}\" initialization!", testRun.TestFile.Path);
                Console.WriteLine(ex.GetAllMessagesAndStackTrace());
                if(testRun.Logger != null)
                    testRun.Logger.WriteError(ex.GetAllMessagesAndStackTrace());
                testRun.Exception = ex;
                testRun.FailureReason = TestExecutionFailureReason.InitializationError;
                this.EndTestRun(testRun, TestRunState.Failed);
            }
        }

        /// <summary>
        /// Rewrites relative Imgs and App_Themes references to the configured application folder so
        /// a saved page can find them. Any number of ../ segments match: with folder X/,
        /// ../../Imgs/a.gif becomes X/Imgs/a.gif.
        /// </summary>
        protected string ParseHtmlSource(string htmlSource)
        {
            string patternImg = @"(\.\./)+Imgs";
            string patternThemes = @"(\.\./)+App_Themes";

            htmlSource = Regex.Replace(htmlSource, patternImg, string.Format("{0}Imgs", RunnerConfiguration.Instance.TestsAppFolder));
            htmlSource = Regex.Replace(htmlSource, patternThemes, string.Format("{0}App_Themes", RunnerConfiguration.Instance.TestsAppFolder));
            
            return htmlSource;
        }

        /// <summary>
        /// Builds run-time exclusive lists from the configured ones, holding only queued runs that
        /// pass the same checks as GetNonStartedTests and linking each run back to its list.
        /// Configured lists with no eligible runs are still returned, empty.
        /// </summary>
        protected List<ExclusiveExecutionListToRun> InitizalizeExclusiveExecutionLists(bool includeTheOnesWithDependencies)
        {
            List<ExclusiveExecutionListToRun> exclusiveExecutionListsList = new List<ExclusiveExecutionListToRun>();
            
            foreach (ExclusiveExecutionList testExclusiveExecutionList in RunnerConfiguration.Instance.ExcluiveExecutionLists)
            {
                ExclusiveExecutionListToRun listToRun = new ExclusiveExecutionListToRun();

                listToRun.IsExecuting = false;
                listToRun.TestRunList = new List<TestRun>();
                
                foreach (string testPath in testExclusiveExecutionList.Tests)
                {
                    if (this._tests.Exists(inTest => inTest.TestFile.Path.Equals(testPath) && inTest.State == TestRunState.NonExecuted && (includeTheOnesWithDependencies || !inTest.HasDependencies) &&
                        (inTest.TestInformation == null || inTest.TestInformation.CurrentExecution.CurrentEntry.State == TestState.Green)))
                    {
                        // Find returns the first queued run with this path.
                        TestRun testInList = this._tests.Find(inTest => inTest.TestFile.Path.Equals(testPath));
                        listToRun.TestRunList.Add(testInList);
                        testInList.ExclusiveExecutionList = listToRun;
                    }
                }

                exclusiveExecutionListsList.Add(listToRun);
            }

            return exclusiveExecutionListsList;
        }

        protected void _workflowRuntime_WorkflowCreated(object sender, WorkflowEventArgs e)
        {
            // When a workflow instance is created, its definition tree is normalized.
            TestDefinition definition = (TestDefinition)e.WorkflowInstance.GetWorkflowDefinition();

            definition.NormalizeTree();
        }

        /// <summary>
        /// The scheduling loop, run on the caller's thread until _tests is empty. Each pass
        /// rebuilds the exclusive lists and drains them with at most one running test per list,
        /// then starts the remaining runs in random order while CanStart allows.
        /// </summary>
        private void StartInternal()
        {
            // A fresh, unsignaled handle for this loop; Start sets it when a loop is already
            // active.
            this._handle = new ManualResetEvent(false);
            List<ExclusiveExecutionListToRun> exclusiveExecutionLists = null;
            do
            {
                if (RunnerConfiguration.Instance.ExcluiveExecutionLists != null)
                {
                    lock (this._tests)
                    {
                        exclusiveExecutionLists = this.InitizalizeExclusiveExecutionLists(true);
                    }

                    // The exclusive phase lasts while any list has runs waiting or a run
                    // executing.
                    while (exclusiveExecutionLists.Exists(inList => inList.TestRunList.Count > 0) ||
                        exclusiveExecutionLists.Exists(inList => inList.IsExecuting))
                    {
                        bool heldBack = false;

                        while (!heldBack && exclusiveExecutionLists.Exists(inList => !inList.IsExecuting && inList.TestRunList.Count > 0) && this.CanStart())
                        {
                            ExclusiveExecutionListToRun testList = null;
                            TestRun testToStart = null;

                            // The first idle list with waiting runs is served, and a random run is
                            // taken from it.
                            testList = exclusiveExecutionLists.Find(inList => !inList.IsExecuting && inList.TestRunList.Count > 0);

                            if (testList != null)
                            {
                                testToStart = testList.TestRunList[_randomStarter.Next(0, testList.TestRunList.Count)];
                            }

                            if (testToStart != null && this.CanStart())
                            {
                                // Marking the list busy keeps a second test from that list from
                                // starting until EndTestRun or a pending dependency clears the
                                // flag.
                                testList.IsExecuting = true;
                                testList.TestRunList.Remove(testToStart);

                                this.StartInternal(testToStart);

                                // A run that the parallel limit held back goes back to its list,
                                // which is freed, and the loop waits for a running test to end.
                                if (testToStart.State == TestRunState.NonExecuted && !testList.TestRunList.Contains(testToStart))
                                {
                                    testList.TestRunList.Add(testToStart);
                                    testList.IsExecuting = false;
                                    heldBack = true;
                                }
                            }

                        }

                        // With runs in progress and nothing startable, the loop waits up to 60000
                        // ms for a signal; the handle is reset first, and the timeout bounds the
                        // wait even if no signal comes.
                        if (this.IsRunning && (heldBack || !this.CanStart() || 
                            !exclusiveExecutionLists.Exists(inList => !inList.IsExecuting && inList.TestRunList.Count > 0)))
                        {
                            this._handle.Reset();
                            this._handle.WaitOne(60000, false);
                        }
                    }
                }

                IList<TestRun> toStart = null;
                lock (this._tests)
                {
                    // In the second phase, every eligible run is a candidate, including runs with
                    // dependencies.
                    toStart = this.GetNonStartedTests(true);
                }

                while (toStart.Count > 0 && this.CanStart())
                {
                    // StartInternal(TestRun) may leave the run NonExecuted because of the parallel
                    // limit or pending dependencies; the run is still removed from this local copy
                    // and found again on the next pass.
                    TestRun toExecute = toStart[_randomStarter.Next(0, toStart.Count)];
                    this.StartInternal(toExecute);
                    toStart.Remove(toExecute);
                }

                lock(this._tests)
                {
                    // The wait decision looks only at eligible runs without dependencies: if none
                    // remain, or CanStart is false while runs are active, the loop sleeps until
                    // signalled or 60 s pass.
                    toStart = this.GetNonStartedTests(false);
                }

                if (this.IsRunning && (!this.CanStart() || toStart.Count == 0))
                {
                    this._handle.Reset();
                    this._handle.WaitOne(60000, false);
                }
            } while (this.IsRunning);
        }

        /// <summary>
        /// Starts one run when allowed; a run not in NonExecuted throws before the try, so the
        /// caller receives that exception.
        /// </summary>
        private void StartInternal(TestRun testToStart)
        {
            if (testToStart.State != TestRunState.NonExecuted)
                throw new InvalidOperationException(string.Format("Test {0} was already started!", testToStart.TestFile.Path));

            try
            {
                if (!this.isDisposing)
                {
                    bool canStart = true;

                    if (testToStart.TestsRun != null)
                    {
                        // A run inside a batch inherits the batch arguments when it has none of
                        // its own.
                        if (testToStart.Arguments == null)
                        {
                            testToStart.Arguments = testToStart.TestsRun.Arguments;
                        }

                        // A ParallelTestsLimit of 0 means no limit; otherwise runs in Initializing,
                        // Starting or Executing are counted, so with a limit of 4 and four such runs
                        // this run stays NonExecuted for a later pass.
                        if (testToStart.TestsRun.Arguments.ParallelTestsLimit != 0)
                        {
                            canStart = this._tests.Count(inTest => inTest.State == TestRunState.Initializing || inTest.State == TestRunState.Starting || inTest.State == TestRunState.Executing)
                                < testToStart.TestsRun.Arguments.ParallelTestsLimit;
                        }
                    }

                    if (canStart)
                    {
                        // The manager is attached before initialization so the run can refer back
                        // to it.
                        testToStart.Manager = this;
                        this.InitializeTest(testToStart);
                    }
                }
                else
                    throw new InvalidOperationException("TestRunner manager its being disposed!");
            }
            catch (Exception e)
            {
                // Start failures end the run as Failed, which takes it out of the queue.
                testToStart.Exception = e;
                this.EndTestRun(testToStart, TestRunState.Failed);
            }
        }

        /// <summary>
        /// On any terminal state other than Succeded, rewrites the current entry as Failed for a
        /// first execution, StillBroken if the previous entry was not Green, and Broken otherwise,
        /// then files a ticket.
        /// </summary>
        private void UpdateHistoryEntry(TestRun testRun)
        {
            if (testRun.TestInformation != null && testRun.State != TestRunState.Succeded)
            {
                if (testRun.TestInformation.CurrentExecution != null)
                {
                    if (testRun.IsFirstExecution)
                        testRun.TestInformation.CurrentExecution.CurrentEntry.State = TestState.Failed;
                    else
                    {
                        if (testRun.TestInformation.CurrentExecution.PreviousEntry != null &&
                            testRun.TestInformation.CurrentExecution.PreviousEntry.State != TestState.Green)
                            testRun.TestInformation.CurrentExecution.CurrentEntry.State = TestState.StillBroken;
                        else
                            testRun.TestInformation.CurrentExecution.CurrentEntry.State = TestState.Broken;
                    }

                    this.CreateTicketForFailedTest(testRun);
                }
            }
        }

        /// <summary>
        /// Installs a process-wide certificate callback that accepts a server certificate only when
        /// no SSL policy errors were reported; it is called before each tracker contact, and any
        /// exception from setting it is ignored.
        /// </summary>
        private void InitiateSSLTrust()
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    ((sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);

            }
            catch (Exception)
            {
            }
        }
    }
}
