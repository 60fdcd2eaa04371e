/*
 * Compares the page's msgMessagesPanel rows, read through WebTestDefinition.Selenium, with the
 * expected MessageList. For each expected entry it checks that the row exists, that its second
 * cell's text matches, and that its class attribute matches the expected type. Every mismatch is
 * recorded as an error on Root, and checking continues.
 */
namespace AnyTester.Core.Web.Actions
{
    using System;
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Types;

    /// <summary>
    /// Validação para garantir que o tipo das mensagens que surgem nas páginas (sucesso, erro, aviso ou informação) e o respectivo conteúdo estão de acordo com o resultado esperado.
    /// </summary>
    public class AssertMessagesActionTestAction : AssertMessagesActionTestActionGenerated
    {
        /// <summary>
        /// Método para executar a acção
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            string currentMessage = null;
            string currentMessageType = null;
            string currentMessageClass = null;
            string expectedMessageClass = null;

            // This presence check is separate from the list, so an empty page is reported even
            // when MessageList has no entries.
            if (!WebTestDefinition.Selenium.IsElementPresent("//table[@id='msgMessagesPanel']/tbody/tr/td[2]"))
            {
                this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("Não existem mensagens.", ""), Type = TestExecutionMessageType.Error });
            }
            // Only as many rows as there are expected entries are checked. With two entries, rows
            // 1 and 2 are checked and any extra rows on the page are ignored.
            for (int i = 0; i < MessageList.Value.Count; i++)
            {
                // Converts the 0-based list index to a 1-based XPath row position.
                if (!WebTestDefinition.Selenium.IsElementPresent("//table[@id='msgMessagesPanel']/tbody/tr[" + (i + 1) + "]/td[2]"))
                {
                    this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("Não existe mensagem no nível " + (i + 1) + ".", ""), Type = TestExecutionMessageType.Error });
                }
                currentMessage = WebTestDefinition.Selenium.GetText("//table[@id='msgMessagesPanel']/tbody/tr[" + (i + 1) + "]/td[2]");

                // Exact, case-sensitive string comparison with the expected text's Value.
                if (!currentMessage.Equals(MessageList.Value[i].Message.Value))
                {
                    this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("A mensagem no nível " + (i + 1) + " deveria ser \"{0}\", e não \"{1}\".", MessageList.Value[i].Message, currentMessage), Type = TestExecutionMessageType.Error });
                }
                // The row's class attribute identifies the message type shown.
                currentMessageClass = WebTestDefinition.Selenium.GetAttribute("xpath=(//table[@id='msgMessagesPanel']/tbody/tr)[" + (i + 1) + "]@class");
                // Converts the row class to a display name, used only in the error text.
                currentMessageType = MessageTypeToPortuguese(currentMessageClass);
                // Builds the expected class string from the configured enum so it can be compared
                // directly with the row's class.
                expectedMessageClass = MessageTypeToEnglish(MessageList.Value[i].MessageType.Value.ToString());
                if (!currentMessageClass.Equals(expectedMessageClass))
                {
                    this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("A mensagem \"{0}\" existe, mas o seu tipo deveria ser {1}, e não {2}.", MessageList.Value[i].Message, MessageList.Value[i].MessageType.Value.ToString(), currentMessageType), Type = TestExecutionMessageType.Error });
                }
            }
        }


        public AssertMessagesActionTestAction() : 
                base() 
        {
        }

        public AssertMessagesActionTestAction(TestAction parentAction) : 
                base(parentAction) 
        {
        }
    }
}
