/*
 * Checks at run time that the browser is on the expected page, and keeps the page and mode
 * attributes consistent with the known screens. Page names are resolved through
 * AnyTesterHelper.Helper.GetScreenInfo, which yields the screen type, its modes and a default
 * mode. ChangeScreen switches Root.CurrentScreen to the expected page and records the page name
 * per application in Root.ListOfPages. It runs after contextualization when the step is valid, and
 * again at the start of execution. Execution compares the expected page URI with the browser
 * location and reports a failure message rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.SeleniumApi;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Designer;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// AssertCurrentWebPageTestAction.
    /// </summary>
	public class AssertCurrentWebPageTestAction : AssertCurrentWebPageTestActionGenerated, ISUTScreenAction
	{

        /// <summary>
        /// Initializes the WebPageName attribute.
        /// </summary>
        /// <param name="att">The att.</param>
        public override void InitializeWebPageNameAttribute(StringTestAttribute att)
        {
            base.InitializeWebPageNameAttribute(att);
            // Replaces the plain text editor for the page name with a picker of known screens.
            att.ValueEditor = new SUTScreenValueEditor();
        }

        /// <summary>
        /// Initializes the ModeName attribute.
        /// </summary>
        /// <param name="att">The att.</param>
        public override void InitializeModeNameAttribute(StringTestAttribute att)
        {
            base.InitializeModeNameAttribute(att);
            // The mode gets its own picker; its default value is wired separately in
            // OnEndedInitialization.
            att.ValueEditor = new SUTScreenModeValueEditor();
        }

        #region ISUTScreenAction Members

        /// <summary>
        /// Gets the name of the screen.
        /// </summary>
        /// <value>The name of the screen.</value>
        public string ScreenName
        {
            // Exposes the page name as the screen this step refers to.
            get { return WebPageName.Value; }
        }

        #endregion

        /// <summary>
        /// Called when initialized attributes.
        /// </summary>
        protected override void OnEndedInitialization()
        {
            base.OnEndedInitialization();
            
            // Calls the static two-argument overload, not the virtual override; it needs both
            // ModeName and WebPageName, which exist only once OnStartingInitialization has created
            // them.
            InitializeModeNameAttribute(ModeName, WebPageName);
        }

        #region InitializeTestAttributes

        public static void InitializeModeNameAttribute(StringTestAttribute att, AnyTester.Core.Attributes.StringTestAttribute webPageName)
        {
            // The lambda captures the page-name attribute rather than its current value, so the
            // default mode follows whatever page is selected when the default is requested; it is
            // null when no page is set or the page is unknown.
            att.DefaultValueMethod = () =>
            {
                string value = null;
                if (webPageName.HasValue)
                {
                    SUTScreenInfo info = AnyTesterHelper.Helper.GetScreenInfo(webPageName.Value);
                    if (info != null) { value = info.DefaultModeName; }
                }
                return value;
            };
        }

        #endregion

		/// <summary>
		/// Called when validating.
		/// </summary>
        protected override void OnValidating()
        {
            base.OnValidating();
            ValidatePageAttributes(this, WebPageName, ModeName);
        }

        public static void ValidatePageAttributes(TestAction act, AnyTester.Core.Attributes.StringTestAttribute webPageName, AnyTester.Core.Attributes.StringTestAttribute modeName)
        {
            SUTScreenInfo pageInfo = null;
            if (webPageName.HasValue)
            {
                pageInfo = AnyTesterHelper.Helper.GetScreenInfo(webPageName.Value);
                if (pageInfo != null)
                {
                    modeName.IsVisible = true;
                    if (modeName.HasValue)
                    {
                        // Mode names are matched with string.Equals, which is case-sensitive: a
                        // mode "Edit" does not match a page mode named "edit".
                        if (pageInfo.Modes.FirstOrDefault(inMode => inMode.Name.Equals(modeName.Value)) == null)
                        {
                            modeName.ValidationMessages.Add(new TestNodeValidationMessage("InvalidModeName")
                                {
                                    Text = string.Format("Modo \"{0}\" não existe na página \"{1}\"!", modeName.Value, pageInfo.Name),
                                    MessageType = TestNodeValidationMessageType.Error
                                });
                        }
                    }
                }
                else
                {
                    // An unknown page puts the error on the page-name attribute; the mode is then
                    // cleared below.
                    webPageName.ValidationMessages.Add(new TestNodeValidationMessage("InvalidModeName")
                    {
                        Text = string.Format("A página \"{0}\" não existe!", webPageName.Value),
                        MessageType = TestNodeValidationMessageType.Error
                    });
                }
            }
            // Reached both when no page name is set and when the page is unknown; in either case
            // the mode is reset to no value and hidden, so a stale mode does not survive a page
            // change.
            if (pageInfo == null)
            {
                modeName.Mode = TestAttributeValueMode.None;
                modeName.IsVisible = false;
            }

            // Checked whatever the page attributes hold: the step is invalid whenever the root has
            // no current window.
            if (act.Root.CurrentWindow == null)
            {
                act.ValidationMessages.Add(new TestNodeValidationMessage("NoPageSelected")
                {
                    Text = string.Format("Não existe nenhuma janela seleccionada!", webPageName.Value),
                    MessageType = TestNodeValidationMessageType.Error
                });
            }
        }

        /// <summary>
        /// Do the execute test logic.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            string modeName = ModeName.Value;
            // Makes Root.CurrentScreen an instance of the expected page type before its URI is
            // read on the next line.
            ChangeScreen();

            // The expected address comes from the page object; the actual one comes from
            // Selenium's current browser location.
            Uri uri = ((WebPage)Root.CurrentScreen).GetUri();
            Uri location = new Uri(WebTestDefinition.Selenium.GetLocation());

            bool result = true;
            // Without the flag, only the paths are compared and case is ignored; with it, path and
            // query must match exactly. Example: expected /App/Home.aspx?id=1 and actual
            // /app/home.aspx?id=2 pass when the flag is false but fail when it is true.
            if (VerifyQueryString.Value.Value == false)
            {
                result = string.Compare(uri.AbsolutePath, location.AbsolutePath, true) == 0;
            }
            else { result = uri.PathAndQuery.Equals(location.PathAndQuery); }

            if (result == false)
            {
                // A mismatch is reported as a Failed execution message owned by this step; the
                // method carries on instead of throwing.
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = string.Format("O endereço actual deveria ser \"{0}\" mas é \"{1}\"!", uri, location), Type = TestExecutionMessageType.Failed, Owner = this });
            }

            // Runs after the comparison whether or not it passed, waiting until Selenium reports
            // the browser as loaded.
            WebTestDefinition.Selenium.WaitForSomething(() => WebTestDefinition.Selenium.IsBrowserLoaded());
        }

        /// <summary>
        /// Called when finished contextualization.
        /// </summary>
        protected override void OnFinishedContextualization()
        {
            base.OnFinishedContextualization();
            // Only a valid step whose page is known changes the screen, so after contextualization
            // Root.CurrentScreen reflects this step's page.
            if (this.IsValid())
            {
                SUTScreenInfo pageInfo = AnyTesterHelper.Helper.GetScreenInfo(WebPageName.Value);
                if (pageInfo != null) { ChangeScreen(); }
            }
        }

        private void ChangeScreen()
        {
            Type pageType = AnyTesterHelper.Helper.GetScreenInfo(WebPageName.Value).ScreenType;
            // A new screen is entered when there is none, when its type differs, or when a mode is
            // set and the current screen has a different non-empty mode; a current screen with an
            // empty mode name is kept even if ModeName differs.
            if (Root.CurrentScreen == null || Root.CurrentScreen.GetType() != pageType || (ModeName.HasValue && string.IsNullOrEmpty(Root.CurrentScreen.ModeName) == false && (Root.CurrentScreen.ModeName.Equals(ModeName.Value) == false)))
            {
                // A fresh instance of the page type is created with its parameterless constructor
                // and entered with the requested mode, which may be null.
                Root.EnterScreen((SUTScreen)Activator.CreateInstance(pageType), ModeName.Value);
                // Records the page name under the current application, creating the list when the
                // key is missing or its list is null and skipping names already present, so each
                // page appears once per application.
                if (Root.ListOfPages.ContainsKey(AnyTesterHelper.CurrentApplication))
                {
                    if (Root.ListOfPages[AnyTesterHelper.CurrentApplication] != null)
                    {
                        if (!Root.ListOfPages[AnyTesterHelper.CurrentApplication].Contains(WebPageName.Value))
                            Root.ListOfPages[AnyTesterHelper.CurrentApplication].Add(WebPageName.Value);
                    }
                    else
                        Root.ListOfPages[AnyTesterHelper.CurrentApplication] = new List<string>() { WebPageName.Value };
                }
                else
                    Root.ListOfPages.Add(AnyTesterHelper.CurrentApplication,new List<string>() { WebPageName.Value } );
            }
        }

        public AssertCurrentWebPageTestAction()
        {
        }

        public AssertCurrentWebPageTestAction(TestAction parentAction) : base(parentAction)
        {
        }
    }
}
