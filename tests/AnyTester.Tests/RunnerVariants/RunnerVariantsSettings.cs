/*
 * Shared start of the runner-variant tests: points the runner's settings at the test files of
 * Data/RunnerVariants, a results folder of the test's own and the ports 5640-5652, loads the
 * applications and user settings as the program does, and puts the settings back afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi;
using Xunit;

namespace AnyTester.Tests.RunnerVariants
{
    /// <summary>
    /// Base of the runner-variant tests: runner settings of their own, restored on Dispose.
    /// </summary>
    public abstract class RunnerVariantsSettings : IDisposable
    {
        /// <summary>The folder of the test files (Data/RunnerVariants).</summary>
        protected static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "RunnerVariants"));

        /// <summary>First port of the RC servers that SeleniumRCTestRunnerManager starts (up to 5649).</summary>
        protected const int RCsPort = 5640;

        private readonly RunnerConfiguration _saved;

        /// <summary>The runner's settings.</summary>
        protected readonly RunnerConfiguration Config = RunnerConfiguration.Instance;

        /// <summary>A new, empty folder of this test for results, history, tickets and settings.</summary>
        protected readonly string Work = Path.Combine(Path.GetTempPath(), "RunnerVariants", Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Sets the runner's settings for one test.
        /// </summary>
        protected RunnerVariantsSettings()
        {
            _saved = (RunnerConfiguration)typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Config, null);
            Directory.CreateDirectory(Work);
            Config.TestsFolder = Folder;
            Config.TestsResultsFolder = Work;
            Config.TestsInformationPath = Work;
            Config.TracUrl = Path.Combine(Work, "Tickets");
            Config.SeleniumRCsPort = RCsPort;
            Config.TestsParallelThreads = 1;
            Config.UseTicketSystem = false;
            Config.ExcluiveExecutionLists = null;
            Config.TestApplications = RunnerConfiguration.LoadTestApplications(null);
            Config.CurrentUserSettings = RunnerConfiguration.LoadFromXml(Config.UserSettingsFilePath);
        }

        /// <summary>
        /// Puts the settings back.
        /// </summary>
        public void Dispose()
        {
            foreach (var property in typeof(RunnerConfiguration).GetProperties())
                if (property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(Config, property.GetValue(_saved, null), null);
        }

        /// <summary>
        /// A batch of the given files of Data/RunnerVariants, set up as the program sets it up.
        /// </summary>
        protected static TestsRun Batch(params string[] files)
        {
            var batch = new TestsRun();
            batch.Arguments = new TestsRunArguments(batch)
            {
                ResultsFolder = RunnerConfiguration.Instance.TestsResultsFolder,
                SvnRevision = string.Empty,
                OnErrorAction = IxroraSeleniumOnErrorAction.Stop
            };
            foreach (string file in files)
                batch.Tests.Add(new TestRun(Path.Combine(Folder, file), batch));
            return batch;
        }

        /// <summary>
        /// Runs the batch on the manager; fails when it has not ended within two minutes.
        /// </summary>
        protected static void Run(TestRunnerManager manager, TestsRun batch)
        {
            Exception error = null;
            var thread = new Thread(() => { try { manager.Start(batch); } catch (Exception ex) { error = ex; } }) { IsBackground = true };
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "The batch did not end.");
            Assert.Null(error);
        }

        /// <summary>
        /// The final state of the run of file in batch.
        /// </summary>
        protected static TestRunState StateOf(TestsRun batch, string file)
        {
            return batch.Tests.First(run => Path.GetFileName(run.TestFile.Path) == file).State;
        }

        /// <summary>
        /// Starts the Selenium RC server jar on port (with the user extensions) and waits until it listens.
        /// </summary>
        protected Process StartRCServer(int port)
        {
            var start = new ProcessStartInfo("java", string.Format("-jar selenium-server.jar -port {0} -userExtensions \"{1}\"", port,
                Path.Combine(Path.GetDirectoryName(typeof(IxroraSelenium).Assembly.Location), "user-extensions.js")))
            {
                WorkingDirectory = Config.SeleniumRCFolder,
                UseShellExecute = false,
                RedirectStandardOutput = false
            };
            Process java = Process.Start(start);
            if (TestProcesses.WaitForPort(port, 60, 1000, java))
                return java;
            throw new InvalidOperationException("The RC server did not start on port " + port);
        }
    }
}
