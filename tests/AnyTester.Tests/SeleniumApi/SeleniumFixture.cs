/*
 * Starts what the Selenium API tests run against, once for the collection: a display (Xvfb :61 when
 * none is set), a page server for examples/setters (python3 -m http.server on 127.0.0.1:5100), the
 * real Selenium RC server (AnyTester.Runner/SeleniumRC/selenium-server.jar on port 5101, with the
 * project's user extensions) and one Chromium session through IxroraHttpCommandProcessor. Dispose ends
 * the session and stops the processes it started.
 */
using System;
using System.Diagnostics;
using System.IO;
using AnyTester.SeleniumApi;
using Ixrora.Practices.Common.Light.Logging;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// The servers and the shared browser session of the collection "Selenium".
    /// </summary>
    public class SeleniumFixture : IDisposable
    {
        /// <summary>Port of the page server.</summary>
        public const int PagePort = 5100;
        /// <summary>Port of the Selenium RC server.</summary>
        public const int ServerPort = 5101;
        /// <summary>Address of the example form.</summary>
        public const string PageUrl = "http://127.0.0.1:5100/setters.html";

        private readonly Process _xvfb, _pages, _server;
        private readonly string _root;

        /// <summary>Starts the display, the servers and the session.</summary>
        public SeleniumFixture()
        {
            // Settings are read before any browser command, as the start does: on Mono the HTTP client's
            // threads must not be the first to load the configuration, or the settings read empty.
            AnyTester.Core.Runner.RunnerConfiguration.Instance.ToString();
            _root = Path.GetDirectoryName(typeof(SeleniumFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(_root, "AnyTester.sln")))
                _root = Path.GetDirectoryName(_root);
            var display = Environment.GetEnvironmentVariable("DISPLAY");
            if (string.IsNullOrEmpty(display))
            {
                display = ":61";
                _xvfb = Run("Xvfb", display + " -screen 0 1280x1024x24", null);
            }
            _pages = Run("python3", "-m http.server " + PagePort + " --bind 127.0.0.1 --directory " + Path.Combine(_root, "examples", "setters"), null);
            var rc = Path.Combine(_root, "AnyTester.Runner", "SeleniumRC");
            _server = Run("java", string.Format("-jar {0} -port {1} -userExtensions {2}", Path.Combine(rc, "selenium-server.jar"),
                ServerPort, Path.Combine(_root, "003_AnyTesterSeleniumApi", "user-extensions.js")), display);
            WaitForPort(PagePort);
            WaitForPort(ServerPort);
            LogPath = Path.Combine(Path.GetTempPath(), "seleniumapi-tests.log");
            Logger = new ThreadLogger(LogPath, FileMode.Create, LogLevel.Debug, LogFormat.Text);
            Selenium = StartSession();
        }

        /// <summary>The shared session.</summary>
        public IxroraSelenium Selenium { get; private set; }

        /// <summary>The session's processor.</summary>
        public IxroraHttpCommandProcessor Processor { get { return (IxroraHttpCommandProcessor)Selenium.Processor; } }

        /// <summary>The log of every session, in Text format.</summary>
        public ThreadLogger Logger { get; private set; }

        /// <summary>The path of Logger's file.</summary>
        public string LogPath { get; private set; }

        /// <summary>
        /// A new browser session on the RC server, with the timeout variable stored as a test run does.
        /// </summary>
        public IxroraSelenium StartSession()
        {
            var launcher = Path.Combine(_root, "AnyTester.Runner", "SeleniumRC", "chromium-launcher");
            var selenium = new IxroraSelenium("127.0.0.1", ServerPort, "*googlechrome " + launcher, "http://127.0.0.1:" + PagePort + "/");
            selenium.Logger = Logger;
            selenium.Start();
            selenium.StoreGlobal("timeout", "30000");
            selenium.SetTimeout("30000");
            return selenium;
        }

        /// <summary>
        /// Opens the example form afresh in the shared session's main window and gives a test of the mode.
        /// </summary>
        public WebTest Open(TestExecutionMode mode = TestExecutionMode.CSharp)
        {
            Processor.ExecutionControl = CommandProcessorExecutionControl.Execute;
            Processor.OnErrorAction = IxroraSeleniumOnErrorAction.Stop;
            Selenium.SelectWindow("null");
            Selenium.Open(PageUrl);
            return new WebTest(Selenium, mode);
        }

        /// <summary>Ends the session and stops the processes started here.</summary>
        public void Dispose()
        {
            try { Selenium.Stop(); } catch (Exception) { }
            Logger.Dispose();
            foreach (var process in new[] { _server, _pages, _xvfb })
            {
                if (process == null) continue;
                try { process.Kill(); process.WaitForExit(5000); } catch (Exception) { }
            }
        }

        private static Process Run(string file, string arguments, string display)
        {
            var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (display != null)
                info.EnvironmentVariables["DISPLAY"] = display;
            var process = Process.Start(info);
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static void WaitForPort(int port)
        {
            if (!TestProcesses.WaitForPort(port, 300, 200))
                throw new TimeoutException("Nothing listens on port " + port);
        }
    }
}
