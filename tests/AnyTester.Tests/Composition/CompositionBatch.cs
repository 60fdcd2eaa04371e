/*
 * The batch that the composition tests share (xunit class fixture): every test file of Data/Composition that
 * the tests name, run once by the runner's SeleniumRC manager (real RC server on port 5544, Chromium), as
 * the runner's start does. The tests then read each run's state and the lines of its log.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi;

namespace AnyTester.Tests.Composition
{
    /// <summary>
    /// Runs the composition test files as one batch.
    /// </summary>
    public class CompositionBatch
    {
        private static readonly string Folder = Path.GetFullPath(Path.Combine("Data", "Composition")) + Path.DirectorySeparatorChar;

        /// <summary>
        /// The batch, run; the tests added by dependencies are in it too.
        /// </summary>
        public TestsRun Batch { get; private set; }

        /// <summary>
        /// Sets the runner up (own RC port, tests folder, applications, user settings) and runs the batch.
        /// </summary>
        public CompositionBatch()
        {
            RunnerConfiguration cfg = RunnerConfiguration.Instance;
            cfg.SeleniumRCsPort = 5544;
            cfg.TestsFolder = Folder;
            cfg.TestApplications = RunnerConfiguration.LoadTestApplications(null);
            cfg.CurrentUserSettings = RunnerConfiguration.LoadFromXml(cfg.UserSettingsFilePath);

            Batch = new TestsRun();
            Batch.Arguments = new TestsRunArguments(Batch)
            {
                ResultsFolder = cfg.TestsResultsFolder,
                SvnRevision = string.Empty,
                OnErrorAction = IxroraSeleniumOnErrorAction.Stop
            };
            foreach (string file in new[] { "Include.xoml", "Iterate.xoml", "OverrideAttributes.xoml", "OverrideActions.xoml",
                "DependsOnPassing.xoml", "DependsOnFailing.xoml", "MirrorEnd.xoml", "ValueModes.xoml",
                "MissingInclude.xoml", "QueryMatchesNothing.xoml", "CodeDoesNotCompile.xoml" })
                Batch.Tests.Add(new TestRun(Folder + file, Batch));
            using (var manager = new SeleniumRCTestRunnerManager())
                manager.Start(Batch);
        }

        /// <summary>
        /// The run of a test file of the batch.
        /// </summary>
        public TestRun Test(string file)
        {
            return Test(Batch, file);
        }

        /// <summary>
        /// The run of a test file of a batch.
        /// </summary>
        public static TestRun Test(TestsRun batch, string file)
        {
            return batch.Tests.Single(inRun => Path.GetFileName(inRun.TestFile.Path) == file);
        }

        /// <summary>
        /// The messages of a run's log, in order (the echo steps write theirs there).
        /// </summary>
        public string[] Lines(string file)
        {
            return Lines(Batch, file);
        }

        /// <summary>
        /// The messages of the log of the run of a test file of a batch, in order.
        /// </summary>
        public static string[] Lines(TestsRun batch, string file)
        {
            string log = File.ReadAllText(Path.Combine(batch.Arguments.ResultsFolder, Test(batch, file).LogFileName));
            return XDocument.Parse(log.Substring(log.IndexOf("<Log"))).Root.Descendants()
                .Select(inEntry => (string)inEntry.Attribute("Message")).Where(inMessage => inMessage != null).ToArray();
        }
    }
}
