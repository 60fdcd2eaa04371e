/*
 * Runs the no-messages check against the page's msgMessagesPanel table through
 * WebTestDefinition.Selenium. Any failure is recorded as an error message on Root and does not
 * throw. With a message type set, it looks at each row's class attribute for that type. Without
 * one, it checks whether any message row exists.
 */
namespace AnyTester.Core.Web.Actions
{
    using System;
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Types;

    /// <summary>
    /// Validação para garantir que não são apresentadas mensagens na página, de acordo com o resultado esperado.
    /// </summary>
    public class AssertHasNoMessagesActionTestAction : AssertHasNoMessagesActionTestActionGenerated
    {
        /// <summary>
        /// Método para executar a acção
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // A non-null MessageType switches to the per-type scan; a null one means that any
            // message at all is a failure.
            if (this.MessageType.Value != null)
            {
                string expectedMessageClass = null;
                string currentMessageClass = null;

                // Row indexes start at 1 because XPath positions are 1-based; the loop has no
                // upper bound and ends only at the break.
                for (int i = 1; true; i++)
                {
                    // Stops at the first row with no second cell. For example, with three message
                    // rows, rows 1 to 3 are checked and the loop ends at row 4.
                    if (!WebTestDefinition.Selenium.IsElementPresent("//table[@id='msgMessagesPanel']/tbody/tr[" + i + "]/td[2]"))
                    {
                        break;
                    }

                    expectedMessageClass = MessageTypeToEnglish(MessageType.Value.ToString());
                    // The row's class attribute carries its message type and is compared with the
                    // expected value from MessageTypeToEnglish.
                    currentMessageClass = WebTestDefinition.Selenium.GetAttribute("xpath=(//table[@id='msgMessagesPanel']/tbody/tr)[" + i + "]@class");

                    // Each matching row adds its own error, so two rows of the banned type produce
                    // two errors.
                    if (currentMessageClass.Equals(expectedMessageClass))
                    {
                        this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("Existe uma menagem do tipo " + MessageType.Value.ToString() + ".", ""), Type = TestExecutionMessageType.Error });
                    }
                }
            }
            else
            {
                // Without the type filter, a single row with a second cell anywhere in the panel
                // is enough to record a failure.
                if (WebTestDefinition.Selenium.IsElementPresent("//table[@id='msgMessagesPanel']/tbody/tr/td[2]"))
                {
                    this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("Existem mensagens.", ""), Type = TestExecutionMessageType.Error });
                }
            }
        }


        public AssertHasNoMessagesActionTestAction() : 
                base() 
        {
        }

        public AssertHasNoMessagesActionTestAction(TestAction parentAction) : 
                base(parentAction) 
        {
        }
    }
}
