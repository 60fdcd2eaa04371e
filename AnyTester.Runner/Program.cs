/*
 * The start of the runner: runs the test files (*.xoml) and suites (*.tstsuite) given on the command line
 * as one batch, through the manager that the TestRunnerManager setting names, then prints each run's final
 * state and exits 0 only when every test succeeded. "-b IdName" sets a breakpoint on the step IdName of every
 * test; execution sheets (*.tstexec) given are merged into every test; "-f" runs only the tests that failed
 * before. The batch reads the history that the earlier batches wrote and the user settings (their parallel
 * tests limit), which it saves back. While the batch runs, a line typed on standard input acts on the run in
 * progress (the paused one, else the executing one): "p" pauses or resumes it, "s" steps it, "a" aborts it.
 * Relative settings are read against the folder of the exe.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using AnyTester.Core;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi;

namespace AnyTester.Runner
{
    public static class Program
    {
        /// <summary>
        /// Runs the batch; the exit code is 0 when every test succeeded.
        /// </summary>
        public static int Main(string[] args)
        {
            var files = new List<string>();
            var breakpoints = new List<string>();
            var sheets = new List<string>();
            bool onlyFailed = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-b" && i + 1 < args.Length)
                    breakpoints.Add(args[++i]);
                else if (args[i] == "-f")
                    onlyFailed = true;
                else if (args[i].EndsWith(".tstexec", StringComparison.OrdinalIgnoreCase))
                    sheets.Add(Path.GetFullPath(args[i]));
                else
                    files.Add(Path.GetFullPath(args[i]));
            }
            if (files.Count == 0)
            {
                Console.Error.WriteLine("Usage: AnyTester.Runner.exe [-b IdName]... [-f] [sheet.tstexec]... test.xoml|suite.tstsuite...");
                return 2;
            }
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            RunnerConfiguration cfg = RunnerConfiguration.Instance;
            cfg.TestApplications = RunnerConfiguration.LoadTestApplications(null);
            cfg.CurrentUserSettings = RunnerConfiguration.LoadFromXml(cfg.UserSettingsFilePath);
            UserSettings.SaveToXml(cfg.CurrentUserSettings, cfg.UserSettingsFilePath);
            if (File.Exists(cfg.ExcluiveExecutionListsFilePath))
                cfg.ExcluiveExecutionLists = RunnerConfiguration.LoadExclusiveExecutionLists();
            cfg.AssemblyFiles = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll");

            Type managerType = typeof(TestRunnerManager).Assembly.GetType(
                "AnyTester.Core.Runner." + ConfigurationManager.AppSettings["TestRunnerManager"], true);
            TestRunnerManager created;
            try
            {
                created = (TestRunnerManager)Activator.CreateInstance(managerType);
            }
            catch (TargetInvocationException ex)
            {
                // The manager prepares its servers when created (the grid's hub and RCs).
                Console.Error.WriteLine("{0} did not start: {1}", managerType.Name, ex.InnerException.Message);
                return 1;
            }
            using (var manager = created)
            {
                var batch = new TestsRun();
                batch.Arguments = new TestsRunArguments(batch)
                {
                    ResultsFolder = cfg.TestsResultsFolder,
                    SvnRevision = string.Empty,
                    ParallelTestsLimit = cfg.CurrentUserSettings.ParallelTestsLimit,
                    OnErrorAction = IxroraSeleniumOnErrorAction.Stop
                };
                batch.ExecuteOnlyFailed = onlyFailed;
                if (File.Exists(cfg.TestsInformationFilePath))
                    batch.TestsInformation = RunnerConfiguration.LoadTestsInformation();
                foreach (string file in files)
                {
                    IEnumerable<string> tests = file.EndsWith(".tstsuite", StringComparison.OrdinalIgnoreCase)
                        ? TestSuite.Deserialize(file).Tests : new List<string> { file };
                    foreach (string test in tests)
                    {
                        var run = new TestRun(test, batch);
                        run.Breakpoints.AddRange(breakpoints);
                        run.ExecutionSheets.AddRange(sheets);
                        batch.Tests.Add(run);
                    }
                }

                new Thread(() => ControlRuns(manager, batch)) { IsBackground = true }.Start();
                manager.Start(batch);

                foreach (TestRun run in batch.Tests)
                    Console.WriteLine("{0}: {1} {2}", run.TestFile.Path, run.State, run.FailureReason);
                Console.Write(TestRunnerManager.LogMessages);
                Console.WriteLine("Batch: {0}", batch.State);
                return batch.Tests.All(inRun => inRun.State == TestRunState.Succeded) ? 0 : 1;
            }
        }

        /// <summary>
        /// Reads commands from standard input until it closes and applies them to the run in progress:
        /// the paused run, else the executing one. A command that no run can take is reported.
        /// </summary>
        private static void ControlRuns(TestRunnerManager manager, TestsRun batch)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                TestRun run = batch.Tests.FirstOrDefault(inRun => inRun.IsPaused)
                    ?? batch.Tests.FirstOrDefault(inRun => inRun.State == TestRunState.Executing);
                if (run == null)
                {
                    Console.Error.WriteLine("\"{0}\" not applied: no test is paused or executing.", line.Trim());
                    continue;
                }
                try
                {
                    switch (line.Trim())
                    {
                        case "p": manager.PauseOrResume(run); break;
                        case "s": manager.Step(run); break;
                        case "a": manager.Abort(run); break;
                    }
                }
                catch (InvalidOperationException ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }
    }
}
