/*
 * The start (AnyTester.Runner.exe) on the example suite: a passing and a failing test in one batch give a
 * failed batch, exit code 1 and a report with each test's state and failure reason; a test aborted by a
 * typed command makes the runner exit 1 too.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace AnyTester.Tests.Web
{
    [Collection("Web")]
    public class RunnerReportTests
    {
        private readonly WebRunFixture _run;

        public RunnerReportTests(WebRunFixture run)
        {
            _run = run;
        }

        [Fact]
        public void SuiteOfAPassingAndAFailingTestIsReported()
        {
            Assert.Equal(1, _run.ExitCode);
            Assert.Contains("Batch: Failed", _run.Output);
            XElement report = _run.Report.Root;
            Assert.Equal("Failed", (string)report.Attribute("state"));
            XElement[] runs = report.Element("Tests").Elements("TestRun").ToArray();
            XElement passing = runs.Single(inRun => (string)inRun.Attribute("testFileName") == "Passing.xoml");
            XElement failing = runs.Single(inRun => (string)inRun.Attribute("testFileName") == "Failing.xoml");
            Assert.Equal("Succeded", (string)passing.Attribute("state"));
            Assert.Equal("None", (string)passing.Attribute("failureReason"));
            Assert.Equal("Failed", (string)failing.Attribute("state"));
            Assert.Equal("ErrorInExecution", (string)failing.Attribute("failureReason"));
            Assert.Equal("true", (string)failing.Attribute("executed"));
        }

        [Fact]
        public void AbortedTestMakesTheRunnerExitNonZero()
        {
            Assert.Contains("Passing.xoml: Aborted", _run.AbortedOutput);
            Assert.Equal(1, _run.AbortedExitCode);
        }
    }
}
