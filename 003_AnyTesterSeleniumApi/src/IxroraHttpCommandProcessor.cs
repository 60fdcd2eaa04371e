/*
 * Wraps the Selenium RC HTTP command processor so a test run can be paused, stepped and aborted,
 * and so every command and its non-trivial result go to the debug log. The inner processor is
 * created in Start and reused across runs when KeepBrowserOpen is set. ExecutionControl is shared
 * state: another thread changes it while DoCommand runs, DoCommand polls it before each command,
 * and a switch to Stop raises abort flags that DoCommand turns into a single abort exception.
 * Depending on OnErrorAction, errors are either rethrown, or logged, turned into a pause and
 * reported through OnError.
 */
using System;
using System.Text;
using System.Threading;
using Ixrora.Practices.Common.Light;
using Ixrora.Practices.Common.Light.Logging;
using Ixrora.Practices.Common.Light.Text;
using Selenium;

namespace AnyTester.SeleniumApi
{
    public class IxroraHttpCommandProcessor : ICommandProcessor
    {
        #region Private fields
        private HttpCommandProcessor _processor;
        /// <summary>
        /// Read by DoCommand before each command. Start resets it to Execute.
        /// </summary>
        private CommandProcessorExecutionControl _executionControl;
        /// <summary>
        /// Once set, DoCommand skips every further command and returns null. Only Start clears it.
        /// </summary>
        private bool _isAborting;
        /// <summary>
        /// Makes the abort exception fire once per abort: it is set with the abort and cleared just
        /// before the throw.
        /// </summary>
        private bool _shouldThrowAbortException;
        private readonly string _serverHost;
        private readonly int _serverPort;
        /// <summary>
        /// When non-empty, Start connects with this URL and ignores host and port.
        /// </summary>
        private readonly string _serverURL;
        private readonly string _browserStartCommand;
        private string _browserUrl;
        #endregion

        public IxroraHttpCommandProcessor(string serverHost, int serverPort, string browserStartCommand, string browserURL)
        {
            _serverHost = serverHost;
            _serverPort = serverPort;
            _browserStartCommand = browserStartCommand;
            _browserUrl = browserURL;
        }

        public IxroraHttpCommandProcessor(string serverURL, string browserStartCommand, string browserURL)
        {
            _serverURL = serverURL;
            _browserStartCommand = browserStartCommand;
            _browserUrl = browserURL;
        }

        #region Public event 'OnError'
        public event EventHandler<IxroraSeleniumOnErrorEventArgs> OnError;
        #endregion

        #region Public properties
        public ThreadLogger Logger { get; set; }
        public CommandProcessorExecutionControl ExecutionControl
        {
            get { return _executionControl; }
            set
            {
                // Only a run that is still going starts an abort. Setting Stop again, or after
                // Completed, changes nothing but the stored value.
                if (value == CommandProcessorExecutionControl.Stop
                    && _executionControl != CommandProcessorExecutionControl.Stop
                    && _executionControl != CommandProcessorExecutionControl.Completed)
                {
                    // The lock pairs with the one in DoCommand's finally block, so both flags are
                    // raised together before a running command can test them.
                    lock (this)
                    {
                        _isAborting = true;
                        _shouldThrowAbortException = true;

                        // With KeepBrowserOpen the browser stays up, and the next Start reuses the
                        // same inner processor.
                        if (!KeepBrowserOpen)
                        {
                            Stop();
                        }
                    }
                }

                _executionControl = value;
            }
        }
        public string LastExecutedCommand { get; set; }
        public IxroraSeleniumOnErrorAction OnErrorAction { get; set; }
        public bool Started { get; set; }
        public bool KeepBrowserOpen { get; set; }
        public string BrowserURL
        {
            get { return _browserUrl; }
            set
            {
                // The URL is only read when Start creates the inner processor, so changing it
                // mid-run would have no effect and is refused.
                if (Started)
                    throw new InvalidOperationException("The browser URL cannot be changed while the HTTP command processor is still running. Please stop it first by calling the Stop() method.");

                _browserUrl = value;
            }
        } 
        #endregion

        public string DoCommand(string command, string[] args)
        {
            // An abort while no command runs stops the session; the next command still reports it.
            if (Started || _isAborting)
            {
                string processorOutput = null;

                // Ending commands skip pausing, aborting and error handling, and they mark the run
                // Completed, so a later Stop no longer aborts.
                if (command.Equals("testcomplete", StringComparison.CurrentCultureIgnoreCase)
                    || command.Equals("shutdownseleniumserver", StringComparison.CurrentCultureIgnoreCase))
                {
                    processorOutput = _processor.DoCommand(command, args);
                    ExecutionControl = CommandProcessorExecutionControl.Completed;
                }
                else
                {
                    try
                    {
                        if (!_isAborting)
                        {
                            // Waits in one-second steps until another thread leaves Pause.
                            // setspeed is exempt, so the speed can still be changed while paused.
                            while (ExecutionControl == CommandProcessorExecutionControl.Pause
                                   && !command.Equals("setspeed", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Thread.Sleep(1000);
                            }

                            // An abort during the pause skips the command.
                            if (_isAborting)
                                return null;

                            // Step lets exactly this one command through and pauses again before
                            // the next.
                            if (ExecutionControl == CommandProcessorExecutionControl.Step)
                                ExecutionControl = CommandProcessorExecutionControl.Pause;

                            var argumentsString = BuildArgumentListString(args);
                            LastExecutedCommand = string.Format("{0}({1})", command, argumentsString);
                            Logger.WriteDebug(LastExecutedCommand);

                            processorOutput = _processor.DoCommand(command, args);
                            // HTML source dumps and plain OK replies are not logged. For a reply
                            // like OK,value only value is logged.
                            if (!(command.Equals("getHtmlSource") || command.Equals("getOpenedWindowsHtmlSource") || processorOutput.Trim().Equals("OK", StringComparison.CurrentCultureIgnoreCase)))
                            {
                                var output = processorOutput;
                                if (output.StartsWith("OK,"))
                                    output = processorOutput.Substring(3);
                                Logger.WriteDebug(output);
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Errors during an abort are swallowed, because the finally block raises
                        // the abort exception instead.
                        if (!_isAborting)
                        {
                            // With Stop the error reaches the caller unlogged. With the other
                            // actions it is logged, Pause halts the next command, and OnError
                            // subscribers are told.
                            if (OnErrorAction == IxroraSeleniumOnErrorAction.Stop)
                            {
                                throw;
                            }

                            Logger.WriteError(error.GetAllMessagesAndStackTrace());

                            if (OnErrorAction == IxroraSeleniumOnErrorAction.Pause)
                                ExecutionControl = CommandProcessorExecutionControl.Pause;

                            if (OnError != null)
                                OnError(this, new IxroraSeleniumOnErrorEventArgs
                                {
                                    Error = error,
                                    ErrorAction = OnErrorAction
                                });
                        }
                    }
                    finally
                    {
                        // Checked outside and again inside the lock, so only one of several
                        // concurrent calls throws, and only once per abort. Later calls see the
                        // flag cleared and just return null.
                        if (_isAborting && _shouldThrowAbortException)
                        {
                            lock (this)
                            {
                                if (_isAborting && _shouldThrowAbortException)
                                {
                                    _shouldThrowAbortException = false;
                                    throw new IxroraSeleniumAbortException("Test execution aborted!");
                                }
                            }
                        }
                    }
                }

                return processorOutput;
            }
            
            return null;
        }

        /// <summary>
        /// The typed getters run only while started, returning false, zero or null otherwise, and
        /// they bypass pause, step, abort and error handling. Each one logs the call and its
        /// result.
        /// </summary>
        public bool GetBoolean(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetBoolean(command, args);
                Logger.WriteDebug(processorOutput.ToString());
                return processorOutput;
            }

            return false;
        }

        public bool[] GetBooleanArray(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetBooleanArray(command, args);
                Logger.WriteDebug(processorOutput.ToString());
                return processorOutput;
            }

            return null;
        }

        public decimal GetNumber(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetNumber(command, args);
                Logger.WriteDebug(processorOutput.ToString());
                return processorOutput;
            }

            return 0;
        }

        public decimal[] GetNumberArray(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetNumberArray(command, args);
                Logger.WriteDebug(processorOutput.ToString());
                return processorOutput;
            }

            return null;
        }

        public string GetString(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetString(command, args);
                // Uses the same source and OK filter as DoCommand, but logs the whole string
                // without stripping an OK, prefix.
                if(!(command.Equals("getHtmlSource") || command.Equals("getOpenedWindowsHtmlSource") || processorOutput.Trim().Equals("OK", StringComparison.CurrentCultureIgnoreCase)))
                    Logger.WriteDebug(processorOutput);
                return processorOutput;
            }

            return null;
        }

        public string[] GetStringArray(string command, string[] args)
        {
            if (Started)
            {
                Logger.WriteDebug(string.Format("{0}({1})", command, BuildArgumentListString(args)));
                var processorOutput = _processor.GetStringArray(command, args);
                Logger.WriteDebug(processorOutput.ToString());
                return processorOutput;
            }

            return null;
        }

        public void SetExtensionJs(string extensionJs)
        {
            _processor.SetExtensionJs(extensionJs);
        }

        /// <summary>
        /// Clears the abort state and sets Execute without going through the ExecutionControl
        /// setter, so no abort is triggered. A new inner processor and browser session are only
        /// created when KeepBrowserOpen is off, none exists yet, or Stop has ended the last one.
        /// </summary>
        public void Start()
        {
            _isAborting = false;
            _executionControl = CommandProcessorExecutionControl.Execute;


            if (!KeepBrowserOpen || _processor == null || !Started)
            {
                if (!string.IsNullOrEmpty(_serverURL))
                    _processor = new HttpCommandProcessor(_serverURL, _browserStartCommand, _browserUrl);
                else
                    _processor = new HttpCommandProcessor(_serverHost, _serverPort, _browserStartCommand, _browserUrl);

                _processor.Start();
            }

            Started = true;
        }

        /// <summary>
        /// Called from the ExecutionControl setter on abort as well as by users. Started goes
        /// false, so DoCommand and the getters then do nothing.
        /// </summary>
        public void Stop()
        {
            _processor.Stop();
            Started = false;
        }

        /// <summary>
        /// Returns an empty string for null or empty arrays. Otherwise each argument goes to
        /// AppendDelimiter with ", " and a flag marking the last one.
        /// </summary>
        private string BuildArgumentListString(string[] args)
        {
            var arguments = new StringBuilder();

            if (args != null && args.Length > 0)
            {
                for (var i = 0; i < args.Length; i++)
                {
                    arguments.AppendDelimiter(args[i], ", ", i == (args.Length - 1));
                }
            }

            return arguments.ToString();
        }
    }
}
