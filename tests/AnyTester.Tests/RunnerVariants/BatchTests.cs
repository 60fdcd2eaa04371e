/*
 * Batches run by SeleniumRCTestRunnerManager that depend on what lies around them: exclusive
 * execution lists, a disposed manager, a browser session kept from the batch before, the history
 * written by the batch before, and tickets in the Trac stand-in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AnyTester.Core.Runner;
using AnyTester.SeleniumApi;
using Ixrora.Practices.IssueTrackingSystem.Trac;
using Xunit;

namespace AnyTester.Tests.RunnerVariants
{
    [Collection("RunnerConfiguration")]
    public class BatchTests : RunnerVariantsSettings
    {
        // Two servers may run, but only one test at a time: the run of the second list is held back
        // while the first list's run starts, and the batch still ends, one list's tests apart.
        [Fact]
        public void ExclusiveListsRunTheirTestsOneAtATimeAndEnd()
        {
            Config.TestsParallelThreads = 2;
            Config.ExcluiveExecutionListsFilePath = Path.Combine(Folder, "Lists.tstexl");
            Config.ExcluiveExecutionLists = RunnerConfiguration.LoadExclusiveExecutionLists();
            TestsRun batch = Batch("Echo.xoml", "Wait.xoml", "Broken.xoml");
            batch.Arguments.ParallelTestsLimit = 1;
            var running = new List<string>();
            var overlaps = new List<string>();
            using (var manager = new SeleniumRCTestRunnerManager())
            {
                manager.TestRunUpdated += (sender, e) =>
                {
                    lock (running)
                    {
                        string name = Path.GetFileName(e.TestRun.TestFile.Path);
                        if (e.NewState == TestRunState.Executing)
                        {
                            if (running.Count > 0) overlaps.Add(name + " with " + string.Join(",", running));
                            running.Add(name);
                        }
                        else if (e.NewState == TestRunState.Succeded || e.NewState == TestRunState.Failed)
                            running.Remove(name);
                    }
                };
                Run(manager, batch);
            }
            Assert.Empty(overlaps);
            Assert.Equal(TestRunState.Succeded, StateOf(batch, "Echo.xoml"));
            Assert.Equal(TestRunState.Succeded, StateOf(batch, "Wait.xoml"));
            Assert.Equal(TestRunState.Failed, StateOf(batch, "Broken.xoml"));
        }

        // A run that cannot start, because the manager is being disposed, fails and leaves the queue.
        [Fact]
        public void RunStartedOnADisposedManagerFailsAndTheBatchEnds()
        {
            var manager = new SeleniumRCTestRunnerManager();
            manager.Dispose();
            TestsRun batch = Batch("Echo.xoml");
            Run(manager, batch);
            Assert.Equal(TestRunState.Failed, StateOf(batch, "Echo.xoml"));
        }

        // With the browser kept open, the next batch's run takes the session, and an error of its
        // command pauses that run (it is resumed here).
        [Fact]
        public void ErrorOnAKeptSessionPausesTheRunThatHoldsIt()
        {
            Config.KeepBrowserOpen = true;
            var paused = new List<string>();
            using (var manager = new SeleniumRCTestRunnerManager())
            {
                manager.TestRunUpdated += (sender, e) =>
                {
                    if (e.NewState == TestRunState.PausedByError)
                    {
                        paused.Add(Path.GetFileName(e.TestRun.TestFile.Path));
                        new System.Threading.Thread(() => manager.PauseOrResume(e.TestRun)).Start();
                    }
                };
                Run(manager, Batch("Echo.xoml"));
                TestsRun next = Batch("MissingButton.xoml");
                next.Arguments.OnErrorAction = IxroraSeleniumOnErrorAction.Pause;
                Run(manager, next);
            }
            Assert.Equal(new[] { "MissingButton.xoml" }, paused);
        }

        // The second batch reads the history of the first: only the test that failed there runs.
        [Fact]
        public void NextBatchRunsOnlyWhatFailedInTheHistory()
        {
            using (var manager = new SeleniumRCTestRunnerManager())
            {
                Run(manager, Batch("Echo.xoml", "Invalid.xoml"));
                TestsRun next = Batch("Echo.xoml", "Invalid.xoml");
                next.TestsInformation = RunnerConfiguration.LoadTestsInformation();
                next.ExecuteOnlyFailed = true;
                Run(manager, next);
                Assert.Equal(new[] { "Invalid.xoml" }, next.Tests.Select(run => Path.GetFileName(run.TestFile.Path)));
                Assert.Equal(TestState.StillBroken, next.Tests[0].TestInformation.CurrentExecution.CurrentEntry.State);
            }
        }

        // A failure opens a ticket with the HTML log, the page and the XML log; while it is open the
        // test stays out of the next batch, and once it is closed the test runs again.
        [Fact]
        public void FailingTestOpensATicketThatKeepsItOutUntilClosed()
        {
            Config.UseTicketSystem = true;
            var trac = new Trac(Config.TracUrl, "runner", null);
            using (var manager = new SeleniumRCTestRunnerManager())
            {
                Run(manager, Batch("Broken.xoml"));
                Ticket ticket = trac.Search("summary~=Broken.xoml").Single();
                Assert.Equal(new[] { "HTMl_LOG_Broken.html", "SCREENSHOT_ERROR_Broken.html", "XML_LOG_Broken.xml" },
                    Directory.GetFiles(Path.Combine(Config.TracUrl, "attachments", ticket.Id.ToString())).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));

                TestsRun open = Batch("Broken.xoml");
                open.TestsInformation = RunnerConfiguration.LoadTestsInformation();
                Run(manager, open);
                Assert.Equal(TestExecutionFailureReason.TicketStillOpen, open.Tests[0].FailureReason);
                Assert.Equal(TestRunState.NonExecuted, open.Tests[0].State);

                ticket.Status = Ticket.TicketStatus.Closed;
                trac.UpdateTicket(ticket, "fixed");
                TestsRun closed = Batch("Broken.xoml");
                closed.TestsInformation = RunnerConfiguration.LoadTestsInformation();
                Run(manager, closed);
                Assert.Equal(TestRunState.Failed, closed.Tests[0].State);
                Assert.Equal(Ticket.TicketStatus.Reopened, trac.GetTicket(ticket.Id).Status);
            }
        }
    }
}
