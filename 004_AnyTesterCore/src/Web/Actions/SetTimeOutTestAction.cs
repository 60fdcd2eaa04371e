/*
 * Changes the test timeout, storing the value in the runner configuration and on the run's
 * Selenium client, then logs the new timeout.
 */
using System;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Web.Actions
{
    public class SetTimeOutTestAction : SetTimeOutTestActionGenerated
    {
        protected override void DoExecuteTestCommands()
        {
            // An unset value leaves both timeouts as they were and logs nothing.
            if (TimeoutValue.HasValue)
            {
                RunnerConfiguration.Instance.TestsTimeOut = TimeoutValue.Value.Value;
                // The value is read as milliseconds: 2500 becomes 2 seconds plus 500 milliseconds,
                // a TimeSpan of 00:00:02.5000000.
                Root.Run.Selenium.IxroraSelenium.TimeOut = new TimeSpan(0, 0, 0, TimeoutValue.Value.Value / 1000, TimeoutValue.Value.Value % 1000);
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = string.Format("Alterar timeout para {0}.", Root.Run.Selenium.IxroraSelenium.TimeOut),
                    Type = TestExecutionMessageType.Information
                });
            }
        }

        public SetTimeOutTestAction() : base() { }

        public SetTimeOutTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
