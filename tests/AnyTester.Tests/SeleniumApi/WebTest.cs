/*
 * The smallest IWebTest for the Selenium API tests: the setters' view of a test, with the session,
 * its log, the execution mode and the builder of recorded Selenese rows.
 */
using System.Text;
using AnyTester.SeleniumApi;
using Ixrora.Practices.Common.Light.Logging;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// A test that the field setters and SeleniumTestsHelper work for.
    /// </summary>
    public class WebTest : IWebTest
    {
        /// <summary>Runs live (CSharp) or records (Selenium) through the given session.</summary>
        public WebTest(IxroraSelenium selenium, TestExecutionMode mode)
        {
            Selenium = selenium;
            ExecutionMode = mode;
            TestBuilder = new StringBuilder();
        }

        /// <summary>Overrides the setters' own AddAsserts when set.</summary>
        public bool? AddAssertToFields { get; set; }

        /// <summary>The session's log.</summary>
        public ThreadLogger Logger { get { return Selenium.Logger; } }

        /// <summary>Live or recorded.</summary>
        public TestExecutionMode ExecutionMode { get; set; }

        /// <summary>The session.</summary>
        public IxroraSelenium Selenium { get; private set; }

        /// <summary>The recorded Selenese rows.</summary>
        public StringBuilder TestBuilder { get; set; }
    }
}
