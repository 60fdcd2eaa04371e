/*
 * Fails the no-validation-errors check by recording a Verification message on Root when a label
 * exists under the top-level list items of the validationSummary div.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
using System;
using AnyTester.Core;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Web.Types;

	/// <summary>
	/// Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) não se encontram presentes na página, de acordo com o resultado esperado.
	/// </summary>
	public class AssertHasNoValidationErrorsActionTestAction : AssertHasNoValidationErrorsActionTestActionGenerated {
		protected override void DoExecuteTestCommands() {
			// This uses the same locator as the positive check's presence test, so the two steps
			// test opposite outcomes on that element. Labels found only in nested lists do not
			// match this fixed path.
			if (WebTestDefinition.Selenium.IsElementPresent("//div[@id='validationSummary']/ul/li/label")) {
			Root.AddExecutionMessage(new TestExecutionMessage() 
				{
					Message = string.Format("Existem mensagens de validação."),
					Type = TestExecutionMessageType.Verification
				});
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref='AssertHasNoValidationErrorsActionTestAction'/> class.
		/// </summary>
		public AssertHasNoValidationErrorsActionTestAction() {			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertHasNoValidationErrorsActionTestAction'/> class.
		/// </summary>
		public AssertHasNoValidationErrorsActionTestAction(TestAction parentAction) : 
				base(parentAction) {
		}
	}
}

#pragma warning restore 1591
