/*
 * Adds the runtime behaviour of the generic click. Confirmation is shown only while
 * HasConfirmation is true, and the chosen post back mode is copied into the element definition
 * whenever it changes. During execution the action arms the answer for the next confirmation,
 * clicks, compares the confirmation text, and registers the support view window. Initialization
 * first lets the base class create the attributes, then applies their current state and subscribes
 * to their change events.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
	using AnyTester.Core;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web;
	using AnyTester.Core.Web.Types;
	
	/// <summary>
	/// This class has the implementation not provided by the automatic code generation.
	/// </summary>
	public class ClickGenericWebElementTestAction : ClickGenericWebElementTestActionGenerated
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ClickGenericWebElementTestAction()
		{
		}

		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this action.</param>
		public ClickGenericWebElementTestAction(TestAction parentAction) :
			base(parentAction)
		{
		}

		/// <summary>
		/// Initialization of the action.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Must run first, because the base call is what creates OnClickPostBackMode and
			// HasConfirmation; subscribing before it would dereference null fields.
			base.OnStartingInitialization();
			OnClickPostBackMode.ValueChanged += OnOnClickPostBackModeValueChanged;
			// Applied once now, so the visibility of Confirmation matches the current
			// HasConfirmation value before any change event fires.
			SetConfirmationIsVisible();
			HasConfirmation.ValueChanged += OnHasConfirmationValueChanged;
		}

		private void OnOnClickPostBackModeValueChanged(TestAttributeValueChangedEventArguments args)
		{
			SetElementDefinitionClickPostBackMode(ElementDefinition.Value);
		}

		private void OnHasConfirmationValueChanged(TestAttributeValueChangedEventArguments args)
		{
			SetConfirmationIsVisible();
		}

		private void SetConfirmationIsVisible()
		{
			// An unset HasConfirmation is treated the same as false.
			if (HasConfirmation.HasValue && HasConfirmation.Value.Value)
			{
				Confirmation.IsVisible = true;
			}
			else
			{
				Confirmation.IsVisible = false;
				if (Confirmation.HasValue)
				{
					// Any Confirmation value that already exists is switched to None
					// while it is hidden.
					Confirmation.Mode = TestAttributeValueMode.None;
				}
			}
		}

		/// <summary>
		/// Finished the contextualization of the object of the SUT, verifies if a SupportWindow exists.
		/// </summary>
		protected override void OnFinishedContextualization()
		{
			base.OnFinishedContextualization();
			if ((SupportViewName.HasValue && !string.IsNullOrEmpty(SupportViewName.Value)))
			{
				Root.AddSupportViewWindow(SupportViewName.Value);
			}
		}

		private void SetElementDefinitionClickPostBackMode(WebElement element)
		{
			// Nothing is changed unless both an element definition and a non-null mode are set.
			// Example: a mode of Ajax sets the definition's OnClickPostBackMode to
			// AutoPostBackMode.Ajax. A value outside the three cases leaves the definition
			// unchanged.
			if (element != null && OnClickPostBackMode.HasValue && OnClickPostBackMode.Value != null)
			{
				switch (OnClickPostBackMode.Value.Value)
				{
					case PostBackModesTestEnumeration.Ajax:
						element.OnClickPostBackMode = AnyTester.SeleniumApi.FieldSetters.AutoPostBackMode.Ajax;
						break;
					case PostBackModesTestEnumeration.None:
						element.OnClickPostBackMode = AnyTester.SeleniumApi.FieldSetters.AutoPostBackMode.None;
						break;
					case PostBackModesTestEnumeration.Normal:
						element.OnClickPostBackMode = AnyTester.SeleniumApi.FieldSetters.AutoPostBackMode.Normal;
						break;
				}
			}
		}

		public override void InitializeOnClickPostBackModeAttribute(Types.PostBackModesTestEnumerationTestAttribute att)
		{
			base.InitializeOnClickPostBackModeAttribute(att);
			// Runs during base initialization, before the ValueChanged handler is attached, so the
			// initial mode is applied here. Later changes arrive through
			// OnOnClickPostBackModeValueChanged.
			SetElementDefinitionClickPostBackMode(ElementDefinition.Value);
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
				// If a confirmation is expected but no button is chosen, an error message is
				// recorded, yet the click below still runs.
				if (Confirmation.Value.ConfirmationButtonToClick.HasValue && Confirmation.Value.ConfirmationButtonToClick.Value.Value == ConfirmationButtonTestEnumeration.Ok)
				{
					// In Selenium RC the answer must be chosen before the click that opens the
					// confirmation.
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

			// The definition is computed afresh on every read (it is not shown), so the mode goes
			// to the one element that is clicked.
			WebElement element = ElementDefinition.Value;
			SetElementDefinitionClickPostBackMode(element);

			//Clicks on the element
			if (AssertVisible.HasValue)
				element.Click(AssertVisible.Value.Value);
			else
				element.Click();

			//Asserts for the expected confirmation pop up message
			if (HasConfirmation.HasValue && HasConfirmation.Value.Value)
			{
				// Reads the message of the confirmation raised by the click above.
				String confirmationMessage = WebTestDefinition.Selenium.GetConfirmation();

				// The comparison is exact and case-sensitive, and it is skipped when no expected
				// message is set. Example: expected "Delete?" against actual "Delete all?" records
				// an error that quotes both texts.
				if (Confirmation.Value.ConfirmationMessage.HasValue && !confirmationMessage.Equals(Confirmation.Value.ConfirmationMessage.Value))
				{
					Root.AddExecutionMessage(new AnyTester.Core.TestExecutionMessage()
					{
						Message = String.Format("A mensagem de confirmação deveria ser \"{0}\", mas é \"{1}\"", Confirmation.Value.ConfirmationMessage.Value, confirmationMessage),
						Type = TestExecutionMessageType.Error
					});
				}
			}

			//Asserts for the expected support view window
			if (SupportViewName.HasValue && !string.IsNullOrEmpty(SupportViewName.Value))
			{
				// Registers the same window as OnFinishedContextualization, using the
				// SupportViewName attribute.
				Root.AddSupportViewWindow(SupportViewName.Value);
			}
		}
	}
}
