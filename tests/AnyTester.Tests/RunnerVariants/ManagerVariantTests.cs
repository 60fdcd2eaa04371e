/*
 * The two other managers that the program can be set to: the WorkflowFoundation manager, which runs
 * each test as a workflow on the stand-in runtime against an RC server on SeleniumRCsPort, and the
 * grid manager, which starts a hub and an RC through the stand-ins of stubs/GridTools (nant.exe and
 * psexec.exe) and sends each session through the hub.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using AnyTester.Core.Runner;
using Xunit;

namespace AnyTester.Tests.RunnerVariants
{
    [Collection("RunnerConfiguration")]
    public class ManagerVariantTests : RunnerVariantsSettings
    {
        private const int GridPort = 5650;
        private const int GridRCPort = 5651;
        private const int WorkflowRCPort = 5652;

        private void UseGrid(int readyTimeout)
        {
            Config.BaseDir = Path.GetFullPath(Path.Combine("..", "..", "..", "..", "..", "stubs", "GridTools"));
            Config.SeleniumGridPort = GridPort;
            Config.SeleniumRCsPort = GridRCPort;
            Config.SeleniumRCS = "127.0.0.1";
            Config.SeleniumGridReadyFilePath = Path.Combine(Work, "GridReady.txt");
            Config.SeleniumRCsFilePath = Path.Combine(Work, "RCs.xml");
            Config.SeleniumGridReadyTimeout = readyTimeout;
            Config.SeleniumRCsReadyTimeout = 60;
        }

        /// <summary>
        /// Runs the test file (under Data/RunnerVariants, or a full path) on the workflow manager against an
        /// RC server started for it, and returns the batch.
        /// </summary>
        private TestsRun RunOnWorkflow(string file)
        {
            Config.SeleniumRCsPort = WorkflowRCPort;
            using (Process java = StartRCServer(WorkflowRCPort))
            {
                try
                {
                    TestsRun batch = Batch(file);
                    using (var manager = new WorkflowFoundationTestRunnerManager())
                        Run(manager, batch);
                    return batch;
                }
                finally
                {
                    java.Kill();
                }
            }
        }

        [Fact]
        public void WorkflowManagerRunsTheTestAsAWorkflow()
        {
            Assert.Equal(TestRunState.Succeded, StateOf(RunOnWorkflow("Echo.xoml"), "Echo.xoml"));
        }

        // The include's attribute overrides (by identifier and by query) reach the included steps of the
        // workflow, as under the default manager (CompositionTests).
        [Fact]
        public void WorkflowManagerAppliesTheIncludesAttributeOverrides()
        {
            Config.TestsFolder = Path.GetFullPath(Path.Combine("Data", "Composition")) + Path.DirectorySeparatorChar;
            TestsRun batch = RunOnWorkflow(Path.Combine(Config.TestsFolder, "OverrideAttributes.xoml"));
            Assert.Equal(TestRunState.Succeded, StateOf(batch, "OverrideAttributes.xoml"));
            Assert.Equal(new[] { "first by identifier", "included last", "every echo by query", "every echo by query" },
                Composition.CompositionBatch.Lines(batch, "OverrideAttributes.xoml").Where(inLine => inLine.Contains("by ") || inLine.StartsWith("included")));
        }

        [Fact]
        public void GridManagerRunsTheTestThroughTheHub()
        {
            UseGrid(60);
            try
            {
                TestsRun batch = Batch("Echo.xoml");
                using (var manager = new SeleniumGRIDTestRunnerManager())
                    Run(manager, batch);
                Assert.Equal(TestRunState.Succeded, StateOf(batch, "Echo.xoml"));
                Assert.Contains("<Host name=\"127.0.0.1\" state=\"Avaliable\" />", File.ReadAllText(Config.SeleniumRCsFilePath));
            }
            finally
            {
                // The RCs stay up on their hosts after the batch, as they do on a real grid.
                try { new WebClient().DownloadString(string.Format("http://127.0.0.1:{0}/selenium-server/driver/?cmd=shutDownSeleniumServer", GridRCPort)); }
                catch (WebException) { }
            }
        }

        // The hub cannot start (its jar is missing), so the ready file never comes: the grid process
        // exits, its output is shown and the manager fails with its error once the wait is over.
        [Fact]
        public void BrokenGridStartEndsWithItsError()
        {
            UseGrid(3);
            Environment.SetEnvironmentVariable("SELENIUM_SERVER_JAR", Path.Combine(Work, "missing.jar"));
            try
            {
                var error = Assert.Throws<InvalidOperationException>(() => new SeleniumGRIDTestRunnerManager());
                Assert.Equal("Selenium Grid did not started!", error.Message);
                Assert.False(File.Exists(Config.SeleniumGridReadyFilePath));
            }
            finally
            {
                Environment.SetEnvironmentVariable("SELENIUM_SERVER_JAR", null);
            }
        }

        // The hub's tool (nant.exe) is not under BaseDir: the manager fails with the error that names it.
        [Fact]
        public void GridWithoutItsToolsFailsWithTheMissingTool()
        {
            UseGrid(3);
            Config.BaseDir = Work;
            Exception error = Assert.ThrowsAny<Exception>(() => new SeleniumGRIDTestRunnerManager());
            Assert.Contains("nant.exe", error.Message);
        }
    }
}
