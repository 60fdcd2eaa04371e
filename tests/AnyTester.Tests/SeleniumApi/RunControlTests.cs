/*
 * Run control of IxroraHttpCommandProcessor (003) on a live Selenium RC session: pause, step, abort,
 * the on-error actions with the OnError event, and the log of every command.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using AnyTester.SeleniumApi;
using Selenium;
using Xunit;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// Every test here shares the fixture's one session and processor, so settings left on the
    /// processor carry over; Open resets ExecutionControl to Execute and OnErrorAction to Stop
    /// before each test.
    /// </summary>
    [Collection("Selenium")]
    public class RunControlTests
    {
        private readonly SeleniumFixture _fixture;

        public RunControlTests(SeleniumFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void PauseHoldsCommandsUntilResumed()
        {
            var test = _fixture.Open();
            _fixture.Processor.ExecutionControl = CommandProcessorExecutionControl.Pause;
            // The type command runs on a pool thread because under Pause the call is held and does
            // not return, while the test thread keeps going.
            var typing = Task.Run(() => test.Selenium.Type("tm=txtName", "Ann"));
            // 1.5 seconds is long enough for the type to have finished had the pause not held it.
            Thread.Sleep(1500);
            Assert.False(typing.IsCompleted);
            // The read on the test thread is expected to answer while the type is still held, and
            // it shows the field still empty.
            Assert.Equal("", test.Selenium.GetValue("tm=txtName"));
            _fixture.Processor.ExecutionControl = CommandProcessorExecutionControl.Execute;
            // Wait returns false on timeout, so a command still held after resuming fails the
            // test.
            Assert.True(typing.Wait(5000));
            Assert.Equal("Ann", test.Selenium.GetValue("tm=txtName"));
        }

        [Fact]
        public void StepLetsOneCommandThrough()
        {
            var test = _fixture.Open();
            // Under Step one command goes through, and then the processor sets itself to Pause, as
            // asserted below.
            _fixture.Processor.ExecutionControl = CommandProcessorExecutionControl.Step;
            var clicks = Task.Run(() =>
            {
                test.Selenium.Click("tm=btCount");
                test.Selenium.Click("tm=btCount");
            });
            Thread.Sleep(1500);
            Assert.Equal(CommandProcessorExecutionControl.Pause, _fixture.Processor.ExecutionControl);
            // The count shows "1": the first click went through, and the second is held until
            // Execute.
            Assert.Equal("1", test.Selenium.GetValue("tm=btCount"));
            _fixture.Processor.ExecutionControl = CommandProcessorExecutionControl.Execute;
            Assert.True(clicks.Wait(5000));
            Assert.Equal("2", test.Selenium.GetValue("tm=btCount"));
        }

        [Fact]
        public void AbortEndsTheRunAtTheNextCommand()
        {
            // A session of its own, so stopping it leaves the shared fixture session running for
            // the other tests.
            var selenium = _fixture.StartSession();
            var processor = (IxroraHttpCommandProcessor)selenium.Processor;
            // With the browser kept open, this session still answers GetValue after the first
            // Stop.
            processor.KeepBrowserOpen = true;
            selenium.Open(SeleniumFixture.PageUrl);

            // Asked during a pause: the waiting command is not sent.
            processor.ExecutionControl = CommandProcessorExecutionControl.Pause;
            var click = Task.Run(() => selenium.Click("tm=btCount"));
            Thread.Sleep(1500);
            processor.ExecutionControl = CommandProcessorExecutionControl.Stop;
            // Task.Wait wraps the task's exception in an AggregateException, so the abort is its
            // inner exception.
            var error = Assert.Throws<AggregateException>(() => click.Wait(5000));
            Assert.IsType<IxroraSeleniumAbortException>(error.InnerException);
            // "0" shows the held click never reached the page.
            Assert.Equal("0", selenium.GetValue("tm=btCount"));

            // Asked between two commands: the session ends and the next command reports the abort, once.
            processor.Start();
            processor.KeepBrowserOpen = false;
            processor.ExecutionControl = CommandProcessorExecutionControl.Stop;
            Assert.False(processor.Started);
            Assert.Throws<IxroraSeleniumAbortException>(() => selenium.Click("tm=btCount"));
            // Once the abort has been reported, a further command answers null instead of throwing
            // again.
            Assert.Null(processor.DoCommand("click", new[] { "tm=btCount" }));
        }

        [Fact]
        public void ErrorsStopContinueOrPauseTheRun()
        {
            var test = _fixture.Open();
            var processor = _fixture.Processor;
            // Under the default Stop action, a failed assert throws.
            Assert.Throws<SeleniumException>(() => test.Selenium.AssertValue("tm=txtName", "x"));

            // Continue: the error is logged and told, and the command answers null. The current
            // window is a closed popup, so every command fails.
            IxroraSeleniumOnErrorEventArgs told = null;
            // The handler is kept in a variable so that the same delegate can be removed in
            // finally; otherwise the shared processor would keep calling it in later tests.
            EventHandler<IxroraSeleniumOnErrorEventArgs> handler = (sender, e) => told = e;
            processor.OnError += handler;
            try
            {
                test.Selenium.Click("tm=btEditNote");
                test.Selenium.WaitForPopUp("NotePopUp");
                test.Selenium.SelectWindow("name=NotePopUp");
                test.Selenium.Close();
                processor.OnErrorAction = IxroraSeleniumOnErrorAction.Continue;
                Assert.False(test.Selenium.HasErrors());
                Assert.Null(test.Selenium.GetTestVar("hasErrors"));
                Assert.Null(test.Selenium.GetSelectOptionsValues("tm=lstColors"));
                Assert.Equal(IxroraSeleniumOnErrorAction.Continue, told.ErrorAction);
                Assert.Equal(CommandProcessorExecutionControl.Execute, processor.ExecutionControl);

                // Pause: the error pauses the run.
                processor.OnErrorAction = IxroraSeleniumOnErrorAction.Pause;
                Assert.Null(test.Selenium.GetTestVar("hasErrors"));
                Assert.Equal(CommandProcessorExecutionControl.Pause, processor.ExecutionControl);
            }
            finally
            {
                processor.OnError -= handler;
                // The Pause left by the error is cleared here, even when an assert above fails.
                processor.ExecutionControl = CommandProcessorExecutionControl.Execute;
            }

            // FileShare.ReadWrite lets the file be read while the fixture's Logger still has it
            // open for writing.
            using (var reader = new StreamReader(new FileStream(_fixture.LogPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                var log = reader.ReadToEnd();
                Assert.Contains("Debug assertValue(tm=txtName, x)", log);
                Assert.Contains("Debug getTestVar(hasErrors)", log);
                Assert.Contains("Error ERROR: Current window or frame is closed!", log);
            }
        }
    }
}
