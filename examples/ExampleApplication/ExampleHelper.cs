/*
 * The helper of the example application "Example": lists its web pages (name, label, address relative
 * to the application's base URL, modes and the class of each page) and its windows (the main window, the
 * support view window and the pop-up window "help" that the Welcome page opens).
 */
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core;
using AnyTester.Core.Web;

namespace AnyTester.Example
{
    /// <summary>
    /// Helper of the application "Example".
    /// </summary>
    [TestApplicationName("Example")]
    public class ExampleHelper : AnyTesterHelper
    {
        private readonly List<SUTScreenInfo> _screens = new List<SUTScreenInfo>()
        {
            new WebPageInfo() { Name = "Login", Label = "Login", GroupName = "Example", Url = "login.html", Modes = new List<SUTScreenMode>(), ScreenType = typeof(LoginWebPage) },
            new WebPageInfo() { Name = "Welcome", Label = "Welcome", GroupName = "Example", Url = "welcome.html", Modes = new List<SUTScreenMode>(), ScreenType = typeof(WelcomeWebPage) },
            new WebPageInfo() { Name = "Register", Label = "Register", GroupName = "Example", Url = "register.html", Modes = new List<SUTScreenMode>(), ScreenType = typeof(RegisterWebPage) },
            new WebPageInfo()
            {
                Name = "Account", Label = "Account", GroupName = "Example", Url = "account", DefaultModeName = "view.html", ScreenType = typeof(AccountWebPage),
                Modes = new List<SUTScreenMode>()
                {
                    new SUTScreenMode() { Name = "view.html", Description = "Shows the account." },
                    new SUTScreenMode() { Name = "edit.html", Description = "Edits the account." }
                }
            },
            new WebPageInfo() { Name = "Help", Label = "Help", GroupName = "Example", Url = "help.html", Modes = new List<SUTScreenMode>(), ScreenType = typeof(HelpWebPage) },
        };

        /// <summary>
        /// Gets the information of every page of the application.
        /// </summary>
        public override IList<SUTScreenInfo> GetScreenInfos()
        {
            return _screens;
        }

        /// <summary>
        /// Gets the information of the page with the given name, or null.
        /// </summary>
        public override SUTScreenInfo GetScreenInfo(string screenName)
        {
            return _screens.FirstOrDefault(inScreen => inScreen.Name == screenName);
        }

        /// <summary>
        /// Gets the windows of the application: those of every application, then the pop-up "help".
        /// </summary>
        public override IList<SUTWindowInfo> GetWindowsInfo()
        {
            IList<SUTWindowInfo> windows = base.GetWindowsInfo();
            windows.Add(new SUTWindowInfo() { Name = "help", Label = "Help", Description = "Help window opened by the Welcome page.", IsPopUp = true });
            return windows;
        }
    }
}
