/*
 * The application helper of the example: the web pages of one application (Sales -> Orders, modes
 * "new" and "edit", and Sales -> Customers), which the screen and mode pick lists offer. It stands in
 * for the helper that a test-language assembly supplies.
 */
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core;
using AnyTester.Core.Web;

namespace AnyTester.Examples.DesignerHost
{
    /// <summary>
    /// Screens of the example application.
    /// </summary>
    public class DemoHelper : AnyTesterHelper
    {
        private readonly List<SUTScreenInfo> _screens = new List<SUTScreenInfo>
        {
            new WebPageInfo
            {
                Name = "Orders", Label = "Orders", GroupName = "Sales", Description = "Orders of a customer.",
                Url = "orders", ScreenType = typeof(OrdersPage), DefaultModeName = "new",
                Modes = new List<SUTScreenMode>
                {
                    new SUTScreenMode { Name = "new", Description = "A new order." },
                    new SUTScreenMode { Name = "edit", Description = "An existing order." }
                }
            },
            new WebPageInfo
            {
                Name = "Customers", Label = "Customers", GroupName = "Sales", Description = "Customer list.",
                Url = "customers", Modes = new List<SUTScreenMode> { new SUTScreenMode { Name = "list" } }
            }
        };

        /// <summary>
        /// Returns every screen of the application.
        /// </summary>
        public override IList<SUTScreenInfo> GetScreenInfos()
        {
            return _screens;
        }

        /// <summary>
        /// Returns the screen of that name, or null.
        /// </summary>
        public override SUTScreenInfo GetScreenInfo(string screenName)
        {
            return _screens.FirstOrDefault(inScreen => inScreen.Name == screenName);
        }
    }
}
