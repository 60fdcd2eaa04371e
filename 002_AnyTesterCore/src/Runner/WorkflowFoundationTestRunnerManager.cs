/*
 * Runs each test as a Windows Workflow Foundation instance that drives a browser through a
 * Selenium server. OnInitializeTest gives the run the RC server listening on SeleniumRCsPort,
 * serializes the run's test definition to a temporary file and builds the workflow instance from
 * it, passing the TestRun in as the "Run" parameter. ExecuteTest then connects the Selenium client
 * and wires its error handling. It registers the instance id in _runsDic and starts the workflow.
 * The runtime's completion and termination events use that id to find the run and end it (recorded
 * step errors fail it). Initialize must run before any test, because it creates the shared runtime
 * and subscribes to its events (creation normalizes the tree).
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.SeleniumApi;

namespace AnyTester.Core.Runner
{
    public class WorkflowFoundationTestRunnerManager : TestRunnerManager
    {
        private WorkflowRuntime _workflowRuntime;
        /// <summary>
        /// Lets runtime events find the TestRun, since they carry only the workflow instance.
        /// Entries are added in ExecuteTest and never removed in this class, and adding an id that
        /// is already present throws. Runs register and runtime threads read under its lock.
        /// </summary>
        private Dictionary<Guid, TestRun> _runsDic = new Dictionary<Guid, TestRun>();

        protected override void Initialize()
        {
            base.Initialize();

            _workflowRuntime = new WorkflowRuntime();
            // Both handlers are attached before any workflow can start, so no completion or
            // termination is missed.
            _workflowRuntime.WorkflowCompleted += OnWorkflowCompleted;
            _workflowRuntime.WorkflowTerminated += OnWorkflowTerminated;
            // Each created definition has its tree normalized before it runs.
            _workflowRuntime.WorkflowCreated += _workflowRuntime_WorkflowCreated;
        }
        protected override void DoDispose()
        {
            base.DoDispose();

            _workflowRuntime.Dispose();
        }

        protected override void ExecuteTest(object arg)
        {
            TestRun testRun = (TestRun)arg;
            string message = string.Format("Executing test \"{0}\"!", testRun.TestFile.Path);
            Console.WriteLine(message);
            try
            {
                testRun.Logger.WriteInfo(message);

                // Connects to a server on localhost at this run's own port, using the
                // configured browser string and application base URL.
                testRun.Selenium.IxroraSelenium =
                    new IxroraSelenium(new IxroraHttpCommandProcessor(
                        "localhost",
                        testRun.Selenium.Port,
                        RunnerConfiguration.Instance.TestsBrowser,
                        RunnerConfiguration.Instance.TestsAppBaseUrl));
                // The client writes to the run's own log, and the processor takes the error action
                // chosen in the run arguments.
                testRun.Selenium.IxroraSelenium.Logger = testRun.Logger;
                ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnErrorAction =testRun.Arguments.OnErrorAction;
                ((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnError +=
                    delegate(object sender, IxroraSeleniumOnErrorEventArgs args)
                    {
                        // The action is read when the error occurs, not when subscribing, so a
                        // later change to OnErrorAction takes effect. Only Pause stores the error
                        // and reports PausedByError; other actions do nothing in this handler.
                        if (((IxroraHttpCommandProcessor)testRun.Selenium.IxroraSelenium.Processor).OnErrorAction == IxroraSeleniumOnErrorAction.Pause)
                        {
                            testRun.Exception = args.Error;
                            OnTestRunUpdated(testRun, TestRunState.PausedByError);
                        }
                    };
                testRun.Selenium.IxroraSelenium.Start();
               
                testRun.Executed = true;
                OnTestRunUpdated(testRun, TestRunState.Executing);

                // The run is registered before Start so that the completion or termination handler
                // can always find it.
                lock (_runsDic)
                    _runsDic.Add(testRun.WorkflowInstance.InstanceId, testRun);
                testRun.WorkflowInstance.Start();
            }
            catch (Exception ex)
            {
                // Any failure here, such as the Selenium start failing or a duplicate instance id,
                // ends the run as Failed and keeps the exception on it.
                testRun.Exception = ex;
                EndTestRun(testRun, TestRunState.Failed);
            }
        }

        protected override void OnInitializeTest(TestRun testRun)
        {
            base.OnInitializeTest(testRun);

            // The run's session goes to the Selenium RC server listening on SeleniumRCsPort.
            testRun.Selenium = new SeleniumRC();
            testRun.Selenium.Port = RunnerConfiguration.Instance.SeleniumRCsPort;

            string tempTestDefPath = CreateTemporaryTestDefinition(testRun);
            CreateWorkflowInstance(testRun, tempTestDefPath);

            // Once the workflow instance exists, the in-memory definition is dropped;
            // TestRun.Initialize treats a null definition as needing to load it from disk again.
            testRun.TestDefinition = null;
        }
        /// <summary>
        /// Writes to TestsTemporaryFolder under the test file's name with a ".tmp" extension, e.g.
        /// "...\Login.xoml" becomes "&lt;temp folder&gt;\Login.tmp". FileMode.Create overwrites, so
        /// tests with the same file name share one temporary file.
        /// </summary>
        private static string CreateTemporaryTestDefinition(TestRun testRun)
        {
            //Criação da Test Definition Falsa
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.OmitXmlDeclaration = false;
            xmlWriterSettings.Encoding = Encoding.UTF8;

            string path = Path.Combine(RunnerConfiguration.Instance.TestsTemporaryFolder, string.Format("{0}.tmp", Path.GetFileNameWithoutExtension(testRun.TestFile.Path)));
            TestDefinitionSerializer serializer = new TestDefinitionSerializer();
            using (FileStream stream = new FileStream(path, FileMode.Create))
                using (XmlWriter writer = XmlWriter.Create(stream, xmlWriterSettings))
                    serializer.Serialize(writer, testRun.TestDefinition);

            // Removes every x:Class attribute from the serialized markup, then rewrites the file
            // in place as UTF-8.
            string regexPattern = "x:Class=\"([^\"]+)\"";
            File.WriteAllText(path, Regex.Replace(File.ReadAllText(path, Encoding.UTF8), regexPattern, string.Empty), Encoding.UTF8);
            return path;
        }
        private void CreateWorkflowInstance(TestRun testRun, string tempTestDefPath)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("Run", testRun);

            using (XmlReader reader = XmlReader.Create(tempTestDefPath))
            {
                try
                {
                    // The dictionary supplies the TestRun under the name "Run" when the instance
                    // is created; no rules reader is given.
                    testRun.WorkflowInstance = _workflowRuntime.CreateWorkflow(reader, null, dic);
                }
                catch (WorkflowValidationFailedException wvfe)
                {
                    if (wvfe.Errors != null &&
                        wvfe.Errors.Count > 0)
                    {
                        // Each validation error is written to the run log, and the exception is
                        // rethrown so the caller still sees the failure.
                        foreach (ValidationError error in wvfe.Errors)
                            testRun.Logger.WriteError(error.ErrorText);
                    }
                    throw;
                }
            }
        }

        private void OnWorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            // The indexer throws if the instance was never registered in ExecuteTest.
            TestRun testRun;
            lock (_runsDic)
                testRun = _runsDic[e.WorkflowInstance.InstanceId];
            // Error messages that steps recorded without throwing fail the run, as they do in
            // the base class's ExecuteTest.
            TestDefinition definition = (TestDefinition)e.WorkflowInstance.GetWorkflowDefinition();
            if (definition.HasExecutionErrors)
                OnTestRunExecutionException(testRun, new TestException(string.Join(Environment.NewLine, definition.ExecutionMessages
                    .Where(inMsg => inMsg.Type == TestExecutionMessageType.Error).Select(inMsg => inMsg.Message))));
            else
                EndTestRun(testRun, TestRunState.Succeded);
        }
        private void OnWorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            TestRun testRun;
            lock (_runsDic)
                testRun = _runsDic[e.WorkflowInstance.InstanceId];
            // A termination is passed to the base class's exception handling instead of ending the
            // run directly.
            OnTestRunExecutionException(testRun, e.Exception);
        }
    }
}
