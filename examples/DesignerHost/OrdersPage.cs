/*
 * The Orders page of the example application: the element pick list offers its elements, and each
 * element is held by a test attribute of the page whose value is the element itself.
 */
using System.Collections.Generic;
using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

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

        /// <summary>
        /// Creates the attributes of the elements as child nodes.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            AddElement(new WebTextBoxTestAttribute(), "Customer", inAtt => new WebTextBox());
            AddElement(new WebButtonTestAttribute(), "Save", inAtt => new WebButton());
        }

        private void AddElement<T>(TestAttribute<T> att, string name, System.Func<TestAttribute<T>, T> create) where T : WebElement
        {
            att.ParentNode = this;
            ChildNodes.Add(att);
            (att.NodeId as TestNodeIdentifier).Name = name;
            (att.NodeId as TestNodeIdentifier).Label = name;
            att.ValueMethod = inAtt =>
            {
                T element = create(inAtt);
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }
    }
}
