/*
 * Adds the runtime behaviour of the element click. Confirmation is shown only while
 * HasConfirmation is true. Execution arms the answer for the next confirmation, clicks the
 * element, and compares the confirmation text. Unlike the generic click, the support view name
 * comes from the element definition itself rather than from an attribute. The title is extended
 * with the label of the matching element on the current screen.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
	using System.Linq;
	using AnyTester.Core;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web;
	using AnyTester.Core.Web.Types;
	
	/// <summary>
	/// This class has the implementation not provided by the automatic code generation.
	/// </summary>
	public class ClickWebElementTestAction : ClickWebElementTestActionGenerated
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ClickWebElementTestAction()
		{
		}

		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this action.</param>
		public ClickWebElementTestAction(TestAction parentAction) :
			base(parentAction)
		{
		}

		/// <summary>
		/// Shows the element definition, used in collapsed mode
		/// </summary>
		public override bool ShouldShowElementDefinition
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Controls the execution of the test command.
		/// </summary>
		protected override void DoExecuteTestCommands()
		{
			//Configures the expected confirmation pop up mode
			if (HasConfirmation.HasValue && HasConfirmation.Value.Value)
			{
				// If a confirmation is expected but no button is chosen, an error is recorded and
				// the click still runs.
				if (Confirmation.Value.ConfirmationButtonToClick.HasValue && Confirmation.Value.ConfirmationButtonToClick.Value.Value == ConfirmationButtonTestEnumeration.Ok)
				{
					// Selenium RC requires the answer to be chosen before the click that raises
					// the confirmation.
					WebTestDefinition.Selenium.ChooseOkOnNextConfirmation();
				}
				else if (Confirmation.Value.ConfirmationButtonToClick.HasValue && Confirmation.Value.ConfirmationButtonToClick.Value.Value == ConfirmationButtonTestEnumeration.Cancel)
				{
					WebTestDefinition.Selenium.ChooseCancelOnNextConfirmation();
				}
				else
				{
					Root.AddExecutionMessage(new AnyTester.Core.TestExecutionMessage()
					{
						Message = String.Format("Não foi introduzido o botão."),
						Type = TestExecutionMessageType.Error
					});
				}
			}

			//Clicks on the element
			ElementDefinition.Value.Click();

			//Asserts for the expected confirmation pop up message
			String confirmationMessage;
			if (HasConfirmation.HasValue && HasConfirmation.Value.Value)
			{
				// Reads the message of the confirmation raised by the click.
				confirmationMessage = WebTestDefinition.Selenium.GetConfirmation();
				// Exact, case-sensitive comparison, skipped when no expected message is set.
				if (Confirmation.Value.ConfirmationMessage.HasValue && !confirmationMessage.Equals(Confirmation.Value.ConfirmationMessage.Value))
				{
					Root.AddExecutionMessage(new AnyTester.Core.TestExecutionMessage()
					{
						Message = String.Format("A mensagem de confirmação deveria ser \"{0}\", mas é \"{1}\"", Confirmation.Value.ConfirmationMessage.Value, confirmationMessage),
						Type = TestExecutionMessageType.Error
					});
				}
			}

			// The window is named by the element definition's SupportViewName and is registered
			// only when that name is non-empty.
			if (ElementDefinition.HasValue && !string.IsNullOrEmpty(ElementDefinition.Value.SupportViewName))
				Root.AddSupportViewWindow(ElementDefinition.Value.SupportViewName);
		}

		/// <summary>
		/// Finished the contextualization of the object of the SUT, verifies if a SupportWindow exists.
		/// </summary>
		protected override void OnFinishedContextualization()
		{
			base.OnFinishedContextualization();
			// Registers the same window that execution registers, once contextualization is
			// finished.
			if (ElementDefinition.Value != null && !string.IsNullOrEmpty(ElementDefinition.Value.SupportViewName))
				Root.AddSupportViewWindow(ElementDefinition.Value.SupportViewName);
		}
		/// <summary>
		/// Initialization of the action.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// The base call creates both attributes, so it must run before they are used here.
			base.OnStartingInitialization();
			// Applied once so that the initial visibility matches HasConfirmation before any
			// change event fires.
			SetConfirmationIsVisible();
			HasConfirmation.ValueChanged += OnHasConfirmationValueChanged;
		}

		private void OnHasConfirmationValueChanged(TestAttributeValueChangedEventArguments args)
		{
			SetConfirmationIsVisible();
		}

		private void SetConfirmationIsVisible()
		{
			if (HasConfirmation.HasValue && HasConfirmation.Value.Value)
			{
				Confirmation.IsVisible = true;
			}
			else
			{
				Confirmation.IsVisible = false;
				// A hidden Confirmation that already has a value is switched to None.
				if (Confirmation.HasValue)
				{
					Confirmation.Mode = TestAttributeValueMode.None;
				}
			}
		}

		protected override string GetTitle()
		{
			String elemTitle = null;
			// The label is looked up only when IsValid(true) holds; otherwise the base title is
			// used as it is.
			if (this.IsValid(true))
			{
				// SingleOrDefault throws if more than one element on the current screen has the
				// same Name as ElementName.Value.
				var elemInfo = Root.CurrentScreen.GetElementsInfo()
									   .SingleOrDefault(inElem => inElem.Name.Equals(this.ElementName.Value));
				// Example: a base title "Click" and an element labelled "Save" give "Click: Save".
				elemTitle = String.Format("{0}: {1}", base.GetTitle(), elemInfo.Label);
			}
			else
				elemTitle = base.GetTitle();
			return elemTitle;
		}
	}
}
