/*
 * Prepares a Selenium Grid before tests run and tracks the remote-control servers attached to it.
 * Initialize deletes the RC status file, restarts the hub through a NAnt script and waits for its
 * ready file. It then asks every configured RC host to shut down, relaunches each one remotely on
 * its own thread, and waits for the status file to appear before watching it. CanStart reads that
 * XML status file and reports whether any host is available, and OnInitializeTest points each test
 * run at the hub's port.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Xml;
using System.Collections.Generic;

namespace AnyTester.Core.Runner
{
	/// <summary>
	/// Record for one remote-control server launched on the grid, kept in the manager keyed by its
	/// launching process.
	/// </summary>
	public class SeleniumRCOnGrid
	{
		// atributtes
		private bool _exited;
		/// <summary>
		/// Set by the exit handler only when the RC process ends with a positive exit code.
		/// </summary>
		public bool Exited {
			get { return _exited; }
			set { _exited = value; }
		}
		private string _host;
		/// <summary>
		/// Name of the host the RC was launched on, taken from the configured semicolon-separated
		/// list.
		/// </summary>
		public string Host {
			get { return _host; }
			set { _host = value; }
		}
		
		public SeleniumRCOnGrid()
		{
		}

	}
	
	public class SeleniumGRIDTestRunnerManager : WorkflowFoundationTestRunnerManager
	{
		/// <summary>
		/// Counts failures to read the status file inside CanStart.
		/// </summary>
		private int _rcsFileExCount = 0;
		private FileSystemWatcher _rcsFileWatcher = null;
		/// <summary>
		/// Maps each launching process to its RC record; always accessed under a lock because
		/// StartRC threads add entries while exit handlers read them.
		/// </summary>
		private Dictionary<Process, SeleniumRCOnGrid> _rcsList = new Dictionary<Process, SeleniumRCOnGrid>();
		/// <summary>
		/// Hub process started by StartSeleniumGrid and killed on disposal.
		/// </summary>
		private Process _seleniumGridProcess = null;
		
		// methods
		protected override bool CanStart()
		{
			// True as soon as any Host element in the status file has the state value "Avaliable"
			// exactly as written here; any other value, or no Host element, leaves it false.
			bool result = false;
			int count = 0;
			try {
				_rcsFileExCount = 0;
				using (FileStream stream = new FileStream(RunnerConfiguration.Instance.SeleniumRCsFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
					using (XmlReader reader = XmlReader.Create(stream)) {
						// The loop condition stops reading once result is true, so count covers
						// hosts only up to the first available one.
						while (!reader.EOF && reader.Read() && !result) {
							if (reader.Name == "Host") {
								string name = reader.GetAttribute("name");
								string state = reader.GetAttribute("state");
								if (!result) {
									result = state.Equals("Avaliable");
								}
								count++;
							}
						}
					}
				}
			} catch (Exception e) {
				// A missing, locked or malformed status file is logged, and the method returns
				// false.
				Console.WriteLine(e.GetAllMessagesAndStackTrace());
				_rcsFileExCount++;
				if (_rcsFileExCount > 5)
					throw;
			}
			return result;
		}
		
		protected override void DoDispose()
		{
			base.DoDispose();
			if (_seleniumGridProcess != null)
				_seleniumGridProcess.Kill();
		}
		
		protected override void Initialize()
		{
			base.Initialize();
			// The status file is deleted first so that StartSeleniumRCS waits for a file written
			// by the new RCs and not a stale one. The hub is started before the RCs because they
			// are given its URL.
			File.Delete(RunnerConfiguration.Instance.SeleniumRCsFilePath);
			try {
				StartSeleniumGrid();
				StartSeleniumRCS();
			} catch {
				// The constructor fails with this error, so no Dispose will end the hub started here;
				// a hub that never started (its tool is missing) has no process to end.
				try {
					if (_seleniumGridProcess != null && !_seleniumGridProcess.HasExited)
						_seleniumGridProcess.Kill();
				} catch (InvalidOperationException) {
				}
				throw;
			}
			this.CanStart();
		}
		
		protected override void OnInitializeTest(TestRun testRun)
		{
			base.OnInitializeTest(testRun);
			// Each test run gets a new SeleniumRC client set to the hub's port; the hub hands the
			// session to one of the RCs.
			testRun.Selenium = new SeleniumRC();
			testRun.Selenium.Port = RunnerConfiguration.Instance.SeleniumGridPort;
		}
		
		private void OnRCSListChanged(object sender, FileSystemEventArgs e)
		{
			// Serializes the watcher's Changed events, which can arrive on separate threads and
			// several times for one write.
			lock(_rcsFileWatcher) {
				StringBuilder builder = new StringBuilder();
				builder.AppendLine("### List of RCS ###");
				try {
					// If the writer still holds the file, opening it fails; the exception is
					// swallowed and that change is not logged.
					using (FileStream stream = new FileStream(RunnerConfiguration.Instance.SeleniumRCsFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
						using (XmlReader reader = XmlReader.Create(stream)) {
							while (!reader.EOF && reader.Read()) {
								if (reader.Name == "Host") {
									string name = reader.GetAttribute("name");
									string state = reader.GetAttribute("state");
									builder.AppendLine(string.Format("Name: {0} - State {1}", name, state));
								}
							}
						}
					}
					builder.AppendLine();
					Console.WriteLine(builder.ToString());
				} catch (Exception) { // ignore this exception
				}
			}
		}
		
		private void OnSeleniumGridProcessExited(object sender, EventArgs e)
		{
			Console.WriteLine("Grid process exited!");
			Process process = (Process)sender;
			// Output is printed only for a positive exit code; any other code only logs the exit.
			if (process.ExitCode > 0) {
				Console.WriteLine("Output:");
				Console.WriteLine(process.StandardOutput.ReadToEnd());
				Console.WriteLine("Error:");
				Console.WriteLine(process.StandardError.ReadToEnd());
			}
		}
		
		private void OnSeleniumRCProcessExited(object sender, EventArgs e)
		{
			Process process = (Process)sender;
			SeleniumRCOnGrid rcManager;
			lock (_rcsList)
				rcManager = _rcsList[process];
			Console.Error.WriteLine("RC process \"{0}\" exited!", rcManager.Host);
			if (process.ExitCode > 0) {
				Console.Error.WriteLine("Output:");
				Console.Error.WriteLine(process.StandardOutput.ReadToEnd());
				Console.Error.WriteLine("Error:");
				Console.Error.WriteLine(process.StandardError.ReadToEnd());
				// Only a positive exit code marks the record as exited; an exit with code zero
				// leaves Exited false.
				rcManager.Exited = true;
			}
		}
		
		/// <summary>
		/// Thread entry point whose argument is the host name. It runs the remote-execution
		/// executable from the configured tools folder to start NAnt on that host, passing a hub
		/// URL built from this machine's name and the grid port, plus the RC port.
		/// </summary>
		private void StartRC(object arg)
		{
			string name = (string)arg;
			Console.WriteLine("Starting RC \"{0}\"...", name);
			
			// Running test case
			ProcessStartInfo startInfo = new ProcessStartInfo();
			// Shell execution is turned off because redirecting standard output and error requires
			// it.
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardError = true;
			startInfo.RedirectStandardOutput = true;
			startInfo.WorkingDirectory = Path.Combine(RunnerConfiguration.Instance.BaseDir, "1_Tools", "Developer_Tools", "Pstools");
			startInfo.FileName = Path.Combine(RunnerConfiguration.Instance.BaseDir, "1_Tools", "Developer_Tools", "Pstools", "psexec.exe");
			// The hosts keep the tools under the same BaseDir as this machine.
			startInfo.Arguments = string.Format(
				@"\\{0} -d -u {0}\RunnerUser -p PASSWORD_PLACEHOLDER -w {4} {5} -f:{6} LaunchSeleniumRCOnGrid /D:SeleniumGridHubUrl=http://{1}:{2} /D:SeleniumRCPort={3}",
			    name, Environment.MachineName, RunnerConfiguration.Instance.SeleniumGridPort, RunnerConfiguration.Instance.SeleniumRCsPort, RunnerConfiguration.Instance.BaseDir,
			    Path.Combine(RunnerConfiguration.Instance.BaseDir, "1_Tools", "Developer_Tools", "NAnt", "bin", "nant.exe"),
			    Path.Combine(RunnerConfiguration.Instance.BaseDir, "0_Scripts", "PELROTRA.build"));
			
			Process process = new Process();
			process.StartInfo = startInfo;
			// Without EnableRaisingEvents the Exited handler would never be called.
			process.EnableRaisingEvents = true;
			process.Exited += new EventHandler(OnSeleniumRCProcessExited);
			
			lock (_rcsList)
				_rcsList.Add(process, new SeleniumRCOnGrid { Host = name, });
			
			// The process is registered before it starts, so an immediate exit still finds its
			// record.
			process.Start();
		}
		
		private void StartSeleniumGrid()
		{
			// request shutdown on selenium grid
			try {
				Console.WriteLine("Trying to stop Selenium Grid...");
				// post the request
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(@"http://localhost:{0}/lifecycle-manager", RunnerConfiguration.Instance.SeleniumGridPort));
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				ASCIIEncoding encoder = new ASCIIEncoding();
				byte[] data = encoder.GetBytes("action=shutdown");
				request.ContentLength = data.Length;
				using (Stream postStream = request.GetRequestStream()) {
					postStream.Write(data, 0, data.Length);
				}
				Console.WriteLine("Stopped the Selenium Grid!");
			} catch (Exception e) {
				Console.WriteLine("Error while stopping the Selenium Grid:");
				Console.WriteLine(e.GetAllMessagesAndStackTrace());
			}
			
			// starting selenium grid
			ProcessStartInfo startInfo = new ProcessStartInfo();
			// OnSeleniumGridProcessExited reads the output, so it is redirected.
			startInfo.UseShellExecute = false;
			startInfo.RedirectStandardError = true;
			startInfo.RedirectStandardOutput = true;
			startInfo.WorkingDirectory = Path.Combine(RunnerConfiguration.Instance.BaseDir, "0_Scripts");
			startInfo.FileName = Path.Combine(RunnerConfiguration.Instance.BaseDir, "1_Tools", "Developer_Tools", "NAnt", "bin", "nant.exe");
			startInfo.Arguments = string.Format(@"-f:{0} LaunchSeleniumGrid /D:SeleniumGridPort={1} /D:SeleniumGridReadyFilePath={2} /D:SeleniumRCsFilePath={3}",
			                                    Path.Combine(RunnerConfiguration.Instance.BaseDir, "0_Scripts", "PELROTRA.build"), RunnerConfiguration.Instance.SeleniumGridPort, RunnerConfiguration.Instance.SeleniumGridReadyFilePath,
			                                    RunnerConfiguration.Instance.SeleniumRCsFilePath);
			
			_seleniumGridProcess = new Process();
			_seleniumGridProcess.StartInfo = startInfo;
			_seleniumGridProcess.EnableRaisingEvents = true;
			_seleniumGridProcess.Exited += new EventHandler(OnSeleniumGridProcessExited);
			// The ready file is deleted before the launch so that the wait loop sees only a file
			// written by this launch.
			File.Delete(RunnerConfiguration.Instance.SeleniumGridReadyFilePath);
			Console.WriteLine("Starting Grid...");
			_seleniumGridProcess.Start();
			// waiting until the file is created
			DateTime startTime = DateTime.Now;
			int timeout = RunnerConfiguration.Instance.SeleniumGridReadyTimeout;
			// Polls once per second until the ready file appears or SeleniumGridReadyTimeout
			// seconds pass; for example, a timeout of 30 allows about 30 one-second waits before
			// the final check throws.
			while (!File.Exists(RunnerConfiguration.Instance.SeleniumGridReadyFilePath)
			       && DateTime.Now.Subtract(startTime).TotalSeconds <= timeout) {
				Console.WriteLine("Waiting for Grid start...");
				System.Threading.Thread.Sleep(1000);
			}
			if (!File.Exists(RunnerConfiguration.Instance.SeleniumGridReadyFilePath))
				throw new InvalidOperationException("Selenium Grid did not started!");
		}
		
		private void StartSeleniumRCS()
		{
			// A trailing or doubled semicolon yields an empty host name, which is still used for
			// the shutdown request and for a launch.
			string[] rcs = RunnerConfiguration.Instance.SeleniumRCS.Split(';');
			
			// request shutdown on rcs servers
			foreach (string name in rcs) {
				try {
					Console.WriteLine("Trying to stop RC \"{0}\"...", name);
					WebRequest request = WebRequest.Create(string.Format(@"http://{0}:{1}/selenium-server/driver/?cmd=shutDownSeleniumServer", name, RunnerConfiguration.Instance.SeleniumRCsPort));
					// Each shutdown request waits at most 10 seconds; a failure, such as no RC
					// running there, is logged and the loop moves on to the next host.
					request.Timeout = 10000;
					request.Method = "GET";
					request.GetResponse();
					Console.WriteLine("Stopped RC \"{0}\"!", name);
				} catch (Exception e) {
					Console.WriteLine("Error while stoping RC: \"{0}\"", name);
					Console.WriteLine(e.GetAllMessagesAndStackTrace());
					continue;
				}
			}
						
			// starting selenium rcs
			foreach (string name in rcs) {
				// Each host is launched on its own thread so the launches run in parallel; the
				// threads are never joined, and the method waits for the status file instead.
				System.Threading.ParameterizedThreadStart threadStart = new System.Threading.ParameterizedThreadStart(StartRC);
				System.Threading.Thread thread = new System.Threading.Thread(threadStart);
				thread.Name = string.Format("RC \"{0}\" Start", name);
				thread.Start(name);
			}
			
			// waiting the first rc file to be created
			DateTime startTime = DateTime.Now;
			int timeout = RunnerConfiguration.Instance.SeleniumRCsReadyTimeout;
			// Waits only until the first RC writes the status file, not until all of them do, for
			// up to SeleniumRCsReadyTimeout seconds.
			while (!File.Exists(RunnerConfiguration.Instance.SeleniumRCsFilePath)
			       && DateTime.Now.Subtract(startTime).TotalSeconds <= timeout) {
				Console.WriteLine("Waiting for first RC to start...");
				System.Threading.Thread.Sleep(1000);
			}
			if (!File.Exists(RunnerConfiguration.Instance.SeleniumRCsFilePath))
				throw new InvalidOperationException("RCS did not started!");
			// watch the changes on the file
			_rcsFileWatcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(RunnerConfiguration.Instance.SeleniumRCsFilePath)),
			                                        Path.GetFileName(RunnerConfiguration.Instance.SeleniumRCsFilePath));
			_rcsFileWatcher.Changed += new FileSystemEventHandler(this.OnRCSListChanged);
			_rcsFileWatcher.EnableRaisingEvents = true;
		}
	}
}
