/*
 * Starts, hands out and shuts down local Selenium RC Java servers, one per port, so test runs can
 * reuse a server or run in parallel. A fixed pool of ten consecutive ports is built from the
 * configured base port. StartSeleniumRC takes a port from that pool, launches java and waits until
 * the port accepts connections. The Exited handler puts the port back and fails any run still
 * bound to that server. OnInitializeTest binds each run to an idle server or a new one, CanStart
 * limits how many servers are busy, and DoDispose stops and kills every server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selenium;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO;
using AnyTester.SeleniumApi;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{
    public class SeleniumRCTestRunnerManager : TestRunnerManager
    {
        #region Private Fields
        /// <summary>
        /// Built once per manager from the configuration: with a base port of 4444 it holds 4444
        /// through 4453. A port leaves this list when a server starts on it and returns only when
        /// that server's process exits.
        /// </summary>
        private readonly List<Int32> _avaliablePorts = GetAvaliablePorts();
        /// <summary>
        /// Every server started by this manager, busy or idle; an entry leaves it on dispose or
        /// when its process exits.
        /// </summary>
        private List<SeleniumRC> _seleniumRcs = new List<SeleniumRC>();
        #endregion
        #region Overrided Methods
        protected override bool CanStart()
        {
            // A TestsParallelThreads of zero means no limit on busy servers; with a limit of 3 and
            // three servers marked not available, no further run may start. A free port is
            // required only when no idle server can be reused.
            return (_avaliablePorts.Count > 0 || _seleniumRcs.Any(inSel => inSel.Avaliable)) && (RunnerConfiguration.Instance.TestsParallelThreads == 0 || _seleniumRcs.Count(inSel => !inSel.Avaliable) < RunnerConfiguration.Instance.TestsParallelThreads);
        }
        protected override void DoDispose()
        {
            for (Int32 i = 0; i < _seleniumRcs.Count; i++)
            {
                SeleniumRC seleniumRC = _seleniumRcs[i];
                // Only servers that have a IxroraSelenium client get Stop and
                // ShutDownSeleniumServer calls; the Java process is killed below in every case.
                if (seleniumRC.IxroraSelenium != null)
                {
                    IxroraHttpCommandProcessor processor = (IxroraHttpCommandProcessor)((DefaultSelenium)seleniumRC.IxroraSelenium).Processor;
                    if (RunnerConfiguration.Instance.KeepBrowserOpen)
                    {
                        Console.WriteLine("Stoping Selenium Server on Port: {0}", seleniumRC.Port);
                        ((DefaultSelenium)seleniumRC.IxroraSelenium).Stop();
                    }
                    Console.WriteLine("Shutting down Selenium Server on Port: {0}", seleniumRC.Port);
                    ((DefaultSelenium)seleniumRC.IxroraSelenium).ShutDownSeleniumServer();
                }
                // A failure to kill one process is only logged, so the remaining servers are still
                // shut down and removed.
                try
                {
                    if (!seleniumRC.JavaProcess.HasExited)
                    {
                        Console.WriteLine("Killing java process on Port: {0}", seleniumRC.Port);
                        seleniumRC.JavaProcess.Kill();
                        // The port is free for the next manager only once the process is gone.
                        seleniumRC.JavaProcess.WaitForExit(10000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Errors while trying to kill the java process! {0}", ex.GetAllMessagesAndStackTrace());
                }
                _seleniumRcs.Remove(seleniumRC);
                // Removing the current entry shifts the rest down, so the index steps back to
                // visit the next entry at the same position; the loop ends when the list is empty.
                i--;
            }
        }
        protected override void OnInitializeTest(TestRun testRun)
        {
            base.OnInitializeTest(testRun);
            SeleniumRC seleniumRC = null;
            // When an idle server exists, the first one is reused and marked busy; otherwise
            // StartSeleniumRC starts a new server and binds it to the run.
            Int32 countAvaliable = _seleniumRcs.Count(inSel => inSel.Avaliable);
            if (countAvaliable == 0)
            {
                seleniumRC = StartSeleniumRC(testRun);
            }
            else
            {
                seleniumRC = _seleniumRcs.First(inSel => inSel.Avaliable);
                seleniumRC.Avaliable = false;
                testRun.Selenium = seleniumRC;
            }
        }
        #endregion
        #region Private Methods
        private static List<Int32> GetAvaliablePorts()
        {
            List<Int32> result = new List<Int32>();
            Int32 start = RunnerConfiguration.Instance.SeleniumRCsPort;
            for (Int32 i = 0; i < 10; i++)
            {
                result.Add(start);
                start++;
            }
            return result;
        }
        private void OnProcessExited(object sender, EventArgs e)
        {
            lock (this)
            {
                Process proc = (Process)sender;
                SeleniumRC seleniumRc = _seleniumRcs.SingleOrDefault(inSearch => inSearch.JavaProcess == proc);
                if (seleniumRc != null)
                {
                    // The check keeps a port from being listed twice.
                    if (!_avaliablePorts.Contains(seleniumRc.Port))
                        _avaliablePorts.Add(seleniumRc.Port);
                    _seleniumRcs.Remove(seleniumRc);
                    TestRun testRun = _runs.SingleOrDefault(inRun => inRun.Selenium == seleniumRc);
                    if (testRun != null)
                    {
                        // An aborted run keeps its state; any other run whose server died is ended
                        // as failed.
                        if (testRun.State != TestRunState.Aborted)
                        {
                            EndTestRun(testRun, TestRunState.Failed);
                        }
                    }
                }
            }
        }
        private SeleniumRC StartSeleniumRC(TestRun testRun)
        {
            SeleniumRC result = new SeleniumRC();
            // First throws InvalidOperationException when the pool is empty; CanStart is what
            // checks for a free port.
            Int32 port = _avaliablePorts.First();
            _avaliablePorts.Remove(port);
            String executable = null;
            // With JavaHome set, bin is appended unless the path already ends with it, e.g. C:\Java
            // becomes C:\Java\bin\java (the file name needs no quotes); otherwise java is found
            // through the PATH.
            if (RunnerConfiguration.Instance.JavaHome != null && RunnerConfiguration.Instance.JavaHome != "")
            {
                String folder = RunnerConfiguration.Instance.JavaHome;
                if (!folder.EndsWith("bin"))
                    folder = Path.Combine(folder, "bin");
                executable = Path.Combine(folder, "java");
            }
            else
                executable = "java";
            // In Debug mode the command is written to LaunchSeleniumRC.cmd in the Selenium RC
            // folder, followed by pause so the console stays open after the server ends; this
            // command omits the -Xms and -Xmx options used in normal mode.
            if (RunnerConfiguration.Instance.Debug)
            {
                String batFileName = Path.Combine(RunnerConfiguration.Instance.SeleniumRCFolder, "LaunchSeleniumRC.cmd");
                StreamWriter sw = new StreamWriter(batFileName);
                sw.Write(executable);
                if (RunnerConfiguration.Instance.MultiWindow)
                {
                    if (RunnerConfiguration.Instance.TrustAllSSLCertificatesUniversally)
                        sw.WriteLine(" -jar selenium-server.jar -timeout {0} -port {1} -multiWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificatesUniversally", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                    else
                        sw.WriteLine(" -jar selenium-server.jar -timeout {0} -port {1} -multiWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificates", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                }
                else
                {
                    if (RunnerConfiguration.Instance.TrustAllSSLCertificatesUniversally)
                        sw.WriteLine(" -jar selenium-server.jar -timeout {0} -port {1} -singleWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificatesUniversally", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                    else
                        sw.WriteLine(" -jar selenium-server.jar -timeout {0} -port {1} -singleWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificates", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                }
                sw.WriteLine("pause");
                sw.Flush();
                sw.Close();
            }
            ProcessStartInfo psi;
            if (RunnerConfiguration.Instance.Debug)
            {
                // The script is found by its bare name because the working directory is set to the
                // Selenium RC folder below, and shell execution is on only in Debug mode.
                psi = new ProcessStartInfo("LaunchSeleniumRC.cmd");
            }
            else
            {
                psi = new ProcessStartInfo(executable);
                if (RunnerConfiguration.Instance.MultiWindow)
                {
                    if (RunnerConfiguration.Instance.TrustAllSSLCertificatesUniversally)
                        psi.Arguments = String.Format("-Xms128m -Xmx364m -jar selenium-server.jar -timeout {0} -port {1} -multiWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificatesUniversally", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                    else
                        psi.Arguments = String.Format("-Xms128m -Xmx364m -jar selenium-server.jar -timeout {0} -port {1} -multiWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificates", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                }
                else
                {
                    if (RunnerConfiguration.Instance.TrustAllSSLCertificatesUniversally)
                        psi.Arguments = String.Format("-Xms128m -Xmx364m -jar selenium-server.jar -timeout {0} -port {1} -singleWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificatesUniversally", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                    else
                        psi.Arguments = String.Format("-Xms128m -Xmx364m -jar selenium-server.jar -timeout {0} -port {1} -singleWindow -firefoxProfileTemplate \"{2}\"  -trustAllSSLCertificates", 30000, port, RunnerConfiguration.Instance.FirefoxProfilePath);
                }
                // The Selenium Core user extensions that AnyTester.SeleniumApi ships beside itself: the tm=
                // locators and the commands that IxroraSelenium sends and the server lacks.
                psi.Arguments += String.Format(" -userExtensions \"{0}\"", Path.Combine(
                    Path.GetDirectoryName(typeof(IxroraSelenium).Assembly.Location), "user-extensions.js"));
            }
            psi.WorkingDirectory = RunnerConfiguration.Instance.SeleniumRCFolder;
            psi.CreateNoWindow = false;
            psi.UseShellExecute = RunnerConfiguration.Instance.Debug;
            result.JavaProcess = new Process();
            result.JavaProcess.EnableRaisingEvents = true;
            result.JavaProcess.StartInfo = psi;
            // The entry is registered and bound to the run before Start, so the Exited handler can
            // find it even if the process dies at once.
            result.JavaProcess.Exited += OnProcessExited;
            result.Port = port;
            _seleniumRcs.Add(result);
            testRun.Selenium = result;
            Console.WriteLine("Starting Selenium Server on Port: {0}!", result.Port);
            result.JavaProcess.Start();
            DateTime startConnTime = DateTime.Now;
            Boolean connected = false;
            // Polls the port about once a second until a TCP connection succeeds, the process
            // exits or 60 seconds pass. In Debug mode the watched process is the command script,
            // not java itself.
            while (!result.JavaProcess.HasExited && DateTime.Now.Subtract(startConnTime).TotalSeconds < 60)
            {
                try
                {
                    using (TcpClient tc = new TcpClient())
                    {
                        tc.Connect("localhost", port);
                        if (tc.Connected)
                        {
                            tc.GetStream().Close();
                            tc.Close();
                            connected = true;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            // After this exception the entry stays in the server list and bound to the run; only
            // the Exited handler removes it and returns its port.
            if (!connected)
                throw new Exception("Timeout while starting SeleniumRC");
            // The script is deleted only after a successful connection.
            if (RunnerConfiguration.Instance.Debug)
            {
                String batFileName = Path.Combine(RunnerConfiguration.Instance.SeleniumRCFolder, "LaunchSeleniumRC.cmd");
                File.Delete(batFileName);
            }
            return result;
        }
        #endregion
    }
}
