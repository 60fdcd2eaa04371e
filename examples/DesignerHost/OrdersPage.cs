/*
 * The one web page of the example application; the element pick list offers its elements.
 */
using System.Collections.Generic;
using AnyTester.Core;
using AnyTester.Core.Web;

namespace AnyTester.Examples.DesignerHost
{
    /// <summary>
    /// The Orders page: a customer text box and a save button.
    /// </summary>
    public class OrdersPage : WebPage
    {
        /// <summary>
        /// Name of the page in DemoHelper.
        /// </summary>
        public override string ScreenName
        {
            get { return "Orders"; }
        }

        /// <summary>
        /// The elements of the page.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>
            {
                new SUTScreenElementInfo { Name = "Customer", Label = "Customer", Description = "Customer text box." },
                new SUTScreenElementInfo { Name = "Save", Label = "Save", Description = "Save button." }
            };
        }
    }
}
