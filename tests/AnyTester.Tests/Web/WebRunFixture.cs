/*
 * Runs the web test files once through the start (AnyTester.Runner.exe under Mono) against the example
 * pages: copies the built runner with the example application beside it to a temporary folder, points its
 * settings at a page server on 127.0.0.1:5380 and a Selenium RC server on port 5344, serves examples/app
 * with Python's http.server and keeps what the runner printed and logged for the tests to read; then runs
 * Passing.xoml alone, aborted by a typed command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AnyTester.Tests.Web
{
    /// <summary>
    /// One runner batch of the example test files and the files of Data/Web, shared by the
    /// collection "Web".
    /// </summary>
    public class WebRunFixture : IDisposable
    {
        /// <summary>
        /// Port of the example page server.
        /// </summary>
        public const int PagePort = 5380;

        /// <summary>
        /// Port of the Selenium RC server that the runner starts.
        /// </summary>
        public const int SeleniumPort = 5344;

        private static readonly string[] Files =
        {
            "examples/tests/WebPages.xoml", "examples/tests/ScreenElements.xoml", "examples/tests/GenericElements.xoml",
            "examples/tests/Messages.xoml", "examples/tests/Windows.xoml", "examples/tests/Settings.xoml", "examples/tests/Suite.tstsuite",
            "tests/AnyTester.Tests/Data/Web/ElementMissing.xoml", "tests/AnyTester.Tests/Data/Web/WrongPage.xoml",
            "tests/AnyTester.Tests/Data/Web/WrongMessageType.xoml", "tests/AnyTester.Tests/Data/Web/ContextElement.xoml",
            "tests/AnyTester.Tests/Data/Web/UnknownPage.xoml", "tests/AnyTester.Tests/Data/Web/UnknownMode.xoml",
            "tests/AnyTester.Tests/Data/Web/NoteTwice.xoml"
        };

        private readonly string _runFolder;

        /// <summary>
        /// Runs the batch.
        /// </summary>
        public WebRunFixture()
        {
            string root = Path.GetDirectoryName(typeof(WebRunFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "AnyTester.sln")))
                root = Path.GetDirectoryName(root);

            _runFolder = Path.Combine(Path.GetTempPath(), "anytester-web-" + Guid.NewGuid().ToString("N"));
            CopyFolder(Path.Combine(root, "AnyTester.Runner", "bin", "Release", "net48"), _runFolder);
            string example = typeof(AnyTester.Example.ExampleHelper).Assembly.Location;
            File.Copy(example, Path.Combine(_runFolder, Path.GetFileName(example)), true);
            Configure(root);

            using (Process pages = Start("python3", string.Format("-m http.server {0} --bind 127.0.0.1 -d \"{1}\"", PagePort, Path.Combine(root, "examples", "app"))))
            {
                try
                {
                    pages.BeginOutputReadLine();
                    pages.BeginErrorReadLine();
                    TestProcesses.WaitForPort(PagePort, 100, 100);
                    string output;
                    ExitCode = Run(string.Join(" ", Files.Select(inFile => "\"" + Path.Combine(root, inFile) + "\"")), null, out output);
                    Output = output;
                    Logs = string.Concat(Directory.GetFiles(Path.Combine(_runFolder, "Results"), "*.xml", SearchOption.AllDirectories).Select(File.ReadAllText));
                    Report = XDocument.Load(Path.Combine(_runFolder, "Results", "TestsRun.xml"));
                    AbortedExitCode = Run("\"" + Path.Combine(root, "examples", "tests", "Passing.xoml") + "\"", "a", out output);
                    AbortedOutput = output;
                }
                finally
                {
                    if (!pages.HasExited)
                        pages.Kill();
                    pages.WaitForExit();
                }
            }
        }

        /// <summary>
        /// Runs AnyTester.Runner.exe with the arguments; a command given is typed once, when the RC server
        /// that the runner started logs the first page opened (a test executes its steps).
        /// </summary>
        private int Run(string arguments, string command, out string output)
        {
            using (Process runner = Start("mono", "AnyTester.Runner.exe " + arguments, command != null))
            {
                var text = new StringBuilder();
                DataReceivedEventHandler onLine = (sender, e) =>
                {
                    lock (text)
                    {
                        text.AppendLine(e.Data);
                        if (command != null && e.Data != null && e.Data.Contains("Command request: open"))
                        {
                            runner.StandardInput.WriteLine(command);
                            runner.StandardInput.Flush();
                            command = null;
                        }
                    }
                };
                runner.OutputDataReceived += onLine;
                runner.ErrorDataReceived += onLine;
                runner.BeginOutputReadLine();
                runner.BeginErrorReadLine();
                if (!runner.WaitForExit(600000))
                    runner.Kill();
                runner.WaitForExit();
                output = text.ToString();
                return runner.ExitCode;
            }
        }

        /// <summary>
        /// The runner's exit code.
        /// </summary>
        public int ExitCode { get; private set; }

        /// <summary>
        /// The exit code and output of a second run, of Passing.xoml alone, aborted by an "a" typed while it
        /// executes.
        /// </summary>
        public int AbortedExitCode { get; private set; }

        /// <inheritdoc cref="AbortedExitCode"/>
        public string AbortedOutput { get; private set; }

        /// <summary>
        /// The batch report of the first run (Results/TestsRun.xml).
        /// </summary>
        public XDocument Report { get; private set; }

        /// <summary>
        /// What the runner printed (standard output and error).
        /// </summary>
        public string Output { get; private set; }

        /// <summary>
        /// The XML logs of the runs, joined.
        /// </summary>
        public string Logs { get; private set; }

        /// <summary>
        /// The final state of the run of a file, e.g. "Succeded" or "Failed", from the runner's summary.
        /// </summary>
        public string StateOf(string fileName)
        {
            Match match = Regex.Match(Output, "^.*/" + Regex.Escape(fileName) + ": (\\w+)", RegexOptions.Multiline);
            return match.Success ? match.Groups[1].Value : null;
        }

        /// <summary>
        /// Deletes the run folder.
        /// </summary>
        public void Dispose()
        {
            try { Directory.Delete(_runFolder, true); }
            catch (IOException) { }
        }

        /// <summary>
        /// Points the runner's settings at the test folder, the page server and the Selenium RC port.
        /// </summary>
        private void Configure(string root)
        {
            string configPath = Path.Combine(_runFolder, "AnyTester.Runner.exe.config");
            XDocument config = XDocument.Load(configPath);
            var settings = new Dictionary<string, string>()
            {
                { "TestsAppBaseUrl", string.Format("http://localhost:{0}/", PagePort) },
                { "SeleniumRCsPort", SeleniumPort.ToString() },
                { "TestsFolder", Path.Combine(root, "examples", "tests") },
                { "ExcluiveExecutionListsFilePath", Path.Combine(_runFolder, "none.tstexl") }
            };
            foreach (XElement add in config.Descendants("add").Where(inAdd => settings.ContainsKey((string)inAdd.Attribute("key"))))
                add.SetAttributeValue("value", settings[(string)add.Attribute("key")]);
            config.Save(configPath);

            string applicationsPath = Path.Combine(_runFolder, "TestApplications.xml");
            XDocument applications = XDocument.Load(applicationsPath);
            foreach (XElement environment in applications.Descendants("TestEnvironment"))
                environment.SetAttributeValue("url", string.Format("http://localhost:{0}/", PagePort));
            applications.Save(applicationsPath);
        }

        private Process Start(string fileName, string arguments, bool typed = false)
        {
            var info = new ProcessStartInfo(fileName, arguments)
            {
                WorkingDirectory = _runFolder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process process = Process.Start(info);
            if (!typed)
                process.StandardInput.Close();
            return process;
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            foreach (string folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }
    }
}
