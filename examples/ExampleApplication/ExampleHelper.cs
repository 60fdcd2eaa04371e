/*
 * The helper of the example application "Example": lists its web pages (name, label, address relative
 * to the application's base URL, modes and the class of each page).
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
            new WebPageInfo() { Name = "Login", Label = "Login", GroupName = "Example", Url = "login.html", DefaultModeName = "", Modes = new List<SUTScreenMode>(), ScreenType = typeof(LoginWebPage) },
            new WebPageInfo() { Name = "Welcome", Label = "Welcome", GroupName = "Example", Url = "welcome.html", DefaultModeName = "", Modes = new List<SUTScreenMode>(), ScreenType = typeof(WelcomeWebPage) },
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
    }
}
