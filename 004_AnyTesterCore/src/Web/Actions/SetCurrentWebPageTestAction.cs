/*
 * Marks a named page as the current screen without navigating: the page name resolves through
 * AnyTesterHelper to a screen type, a new instance of it is entered on Root with no mode, and the
 * same step runs at execution and, on a valid node, when contextualization finishes.
 */
using AnyTester.Core.Web.Actions;
using System;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Attributes;

namespace AnyTester.Core.Web.Actions
{
	public class SetCurrentWebPageTestAction : SetCurrentWebPageTestActionGenerated, ISUTScreenAction
	{
		protected override void DoExecuteTestCommands()
		{
			SetCurrentScreen();
		}

		/// <summary>
		/// Sets the current screen.
		/// </summary>
		/// <returns></returns>
		private SUTScreen SetCurrentScreen()
		{
			SUTScreen screen = null;

			// CreateInstance needs the screen type to have a public parameterless constructor;
			// each call builds a fresh screen object.
			screen = (SUTScreen)Activator.CreateInstance(AnyTesterHelper.Helper.GetScreenInfo(WebPageName.Value).ScreenType);

			// Unlike GoToWebPageTestAction, no mode is passed and Root.ListOfPages is not updated.
			Root.EnterScreen(screen, null);
			return screen;
		}

		/// <summary>
		/// Called every time the harness fires the <see cref="TestType.FinishedContextualizationEvent"/>
		/// event to signal that the type is done contextualizing
		/// </summary>
		protected override void OnFinishedContextualization()
		{
			base.OnFinishedContextualization();

			if (this.IsValid())
				SetCurrentScreen();
		}

		/// <summary>
		/// Initializes the web page name attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public override void InitializeWebPageNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			base.InitializeWebPageNameAttribute(att);
			att.ValueEditor = new SUTScreenValueEditor();
		}

		/// <summary>
		/// Gets the name of the screen.
		/// </summary>
		/// <value>The name of the screen.</value>
		public string ScreenName
		{
			get { return WebPageName.Value; }
		}

		public SetCurrentWebPageTestAction() : base() { }

		public SetCurrentWebPageTestAction(TestAction parentAction) : base(parentAction) { }
	}
}
