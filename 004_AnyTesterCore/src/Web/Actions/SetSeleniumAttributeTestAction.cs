/*
 * Sets a named attribute on the Selenium client of the current run and logs an information message
 * with the name and value.
 */
using System;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Web.Actions
{
    public class SetSeleniumAttributeTestAction : SetSeleniumAttributeTestActionGenerated
    {
        protected override void DoExecuteTestCommands()
        {
            if (AttributeName.HasValue && AttributeValue.HasValue)
            {
                Root.Run.Selenium.SetAttribute(AttributeName.Value, AttributeValue.Value);
            }

            // This message is added even when either input is unset, in which case no attribute
            // was changed.
            Root.AddExecutionMessage(new TestExecutionMessage()
            {
                Message = string.Format("Mudar o atributo {0} para {1}.", AttributeName.Value, AttributeValue.Value),
                Type = TestExecutionMessageType.Information
            });
        }

        public SetSeleniumAttributeTestAction() : base() { }

        public SetSeleniumAttributeTestAction(TestAction parentAction) : base(parentAction) { }
    }
}
