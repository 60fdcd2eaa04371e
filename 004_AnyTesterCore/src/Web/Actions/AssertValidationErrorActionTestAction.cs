/*
 * Checks the page's validation summary against the expected message tree in MessageList.
 * DoExecuteTestCommands first records a message if no top-level label exists in the summary. It
 * then walks the top-level entries, comparing each expected text with the first child of the
 * matching nested list. Each entry's children go to AssertMessageList, which recurses down the
 * tree and extends the XPath one level per call. Every mismatch is added to Root as a Verification
 * execution message, and execution carries on.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Web.Types;

	/// <summary>
	/// Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) se encontram presentes na página, de acordo com o resultado esperado.
	/// </summary>
	public class AssertValidationErrorActionTestAction : AssertValidationErrorActionTestActionGenerated {
		protected override void DoExecuteTestCommands() {
			string messageErrorList = null;
			string locator = null;
			string retMessage = null;
			string messageError = null;
			ValidationMessageNodeCollectionTestAttribute otherList = null;
				
			// This presence check only records a message; the loop below still runs afterwards.
			if (!WebTestDefinition.Selenium.IsElementPresent("//div[@id='validationSummary']/ul/li/label")) {
			Root.AddExecutionMessage(new TestExecutionMessage() 
				{
					Message = string.Format("Não existem mensagens de validação."),
					Type = TestExecutionMessageType.Verification
				});
			}
				
			// The XPath index i starts at 1 while the collection starts at 0, hence Value[i-1]; a
			// null Value makes the loop run zero times.
			for (int i = 1; !(MessageList.Value == null)	&& !(i > MessageList.Value.Count)	; i++) {
			
				messageError = MessageList.Value[i-1].MessageContent.Value;				
				otherList = MessageList.Value[i-1].MessageList;
				locator = "//div[@id='validationSummary']/ul/li/ul[" + i + "]/li/*[1]";
				messageErrorList = "//div[@id='validationSummary']/ul/li/ul[" + i + "]/li/";
				retMessage = WebTestDefinition.Selenium.GetText(locator);
				
				// String.Equals is an exact, case-sensitive ordinal comparison, so differing
				// whitespace counts as a mismatch.
				if (!retMessage.Equals(messageError)) {
					Root.AddExecutionMessage(new TestExecutionMessage() {
						Message = string.Format("A mensagem de validação \"{0}\" não está presente.", messageError),
						Type = TestExecutionMessageType.Verification
					});
				}
				
				AssertMessageList(messageErrorList, otherList);
			}
		}
		
		/// <summary>
		/// fatherLocator must end in a slash because ul/li[i]/ is appended directly. For a prefix
		/// ending ul[2]/li/ and i = 3, the text is read from ...ul[2]/li/ul/li[3]/label, and the
		/// recursion continues with ...ul[2]/li/ul/li[3]/.
		/// </summary>
		public void AssertMessageList(string fatherLocator, ValidationMessageNodeCollectionTestAttribute list) {
			string locator = null;
			string retMessage = null;
			string messageError = null;
			ValidationMessageNodeCollectionTestAttribute otherList = null;
			// Recursion ends at an entry whose child list Value is null or empty.
			for (int i = 1; !(list.Value == null)	&& !(i > list.Value.Count)	; i++) {
				messageError = list.Value[i-1].MessageContent.Value;
				otherList = list.Value[i-1].MessageList;				
				locator = fatherLocator + "ul/li[" + i + "]/";
				retMessage = WebTestDefinition.Selenium.GetText(locator + "label");
				if (!retMessage.Equals(messageError)) {					
					Root.AddExecutionMessage(new TestExecutionMessage() {
						Message = string.Format("A mensagem de validação \"{0}\" não está presente!", messageError),
						Type = TestExecutionMessageType.Verification
					});
				}
				
				AssertMessageList(locator, otherList);
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref='AssertValidationErrorActionTestAction'/> class.
		/// </summary>
		public AssertValidationErrorActionTestAction() {			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertValidationErrorActionTestAction'/> class.
		/// </summary>
		public AssertValidationErrorActionTestAction(TestAction parentAction) : 
				base(parentAction) {
		}
	}
}

#pragma warning restore 1591
