/*
 * Navigates to a named page of the system under test: the name is looked up through
 * AnyTesterHelper for a screen type and URL, the screen is entered on Root with the chosen mode,
 * and a child OpenUrlTestAction opens the resulting address. Screen entry also runs when
 * contextualization finishes on a valid node, and each entry records the page under the current
 * application in Root.ListOfPages. Mode setup and page validation reuse static helpers of
 * AssertCurrentWebPageTestAction.
 */
using AnyTester.Core.Web.Actions;
using System;
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Attributes;

namespace AnyTester.Core.Web.Actions
{
	public class GoToWebPageTestAction : GoToWebPageTestActionGenerated, ISUTScreenAction
	{
		protected override void DoExecuteTestCommands()
		{
			SUTScreen screen = SetCurrentScreen();

			var screenInfo = (WebPageInfo)AnyTesterHelper.Helper.GetScreenInfo(WebPageName.Value);

			// The child step made by an earlier run is reused, so the step keeps one child.
			var openUrl = this.ChildNodes.OfType<OpenUrlTestAction>().FirstOrDefault() ?? new OpenUrlTestAction(this);

			// The mode becomes an extra path segment only when set and non-empty; for a screen URL
			// "orders" and mode "edit" the path is "orders/edit", otherwise just "orders".
			if (ModeName.HasValue && !string.IsNullOrEmpty(ModeName.Value))
				openUrl.Url = string.Format("{0}/{1}", screenInfo.Url, ModeName.Value);
			else
				openUrl.Url = string.Format("{0}", screenInfo.Url);

			// The base URL is prefixed with no separator added, so any slash between the two parts
			// must already be present in one of them.
			openUrl.Url = RunnerConfiguration.Instance.TestsAppBaseUrl + openUrl.Url;

			openUrl.ExecuteTestCommands();
		}

		/// <summary>
		/// Sets the current screen.
		/// </summary>
		/// <returns></returns>
		private SUTScreen SetCurrentScreen()
		{
			SUTScreen screen = null;

			screen = (SUTScreen)Activator.CreateInstance(AnyTesterHelper.Helper.GetScreenInfo(WebPageName.Value).ScreenType);

			Root.EnterScreen(screen, ModeName.Value);

			// Three cases keep one list per application with no duplicate names: a missing key
			// gets a new list, a null list is replaced, and an existing list gains the name only
			// if absent.
			if (Root.ListOfPages.ContainsKey(AnyTesterHelper.CurrentApplication))
			{
				if (Root.ListOfPages[AnyTesterHelper.CurrentApplication] != null)
				{
					if (!Root.ListOfPages[AnyTesterHelper.CurrentApplication].Contains(WebPageName.Value))
						Root.ListOfPages[AnyTesterHelper.CurrentApplication].Add(WebPageName.Value);
				}
				else
					Root.ListOfPages[AnyTesterHelper.CurrentApplication] = new List<string> { WebPageName.Value };
			}
			else
				Root.ListOfPages.Add(AnyTesterHelper.CurrentApplication, new List<string> { WebPageName.Value });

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
		/// Initializes the page name attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public override void InitializeWebPageNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			base.InitializeWebPageNameAttribute(att);
			att.ValueEditor = new SUTScreenValueEditor();
		}

		/// <summary>
		/// Initializes the mode name attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public override void InitializeModeNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			base.InitializeModeNameAttribute(att);
			att.ValueEditor = new SUTScreenModeValueEditor();
		}

		/// <summary>
		/// Called when initialization is complete and all attributes of children are initialized.
		/// </summary>
		protected override void OnEndedInitialization()
		{
			base.OnEndedInitialization();

			AssertCurrentWebPageTestAction.InitializeModeNameAttribute(ModeName, WebPageName);
		}

		/// <summary>
		/// Called when about to start validation (before invoking validation events)
		/// </summary>
		protected override void OnValidating()
		{
			base.OnValidating();
			AssertCurrentWebPageTestAction.ValidatePageAttributes(this, WebPageName, ModeName);
		}

		/// <summary>
		/// Gets the name of the screen.
		/// </summary>
		/// <value>The name of the screen.</value>
		public string ScreenName
		{
			get { return WebPageName.Value; }
		}

		public GoToWebPageTestAction() : base() { }

		public GoToWebPageTestAction(TestAction parentAction) : base(parentAction) { }
	}
}
