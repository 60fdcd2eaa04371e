/*
 * The page "Help" of the example application and its elements, each held by a test attribute whose
 * value is the element itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AnyTester.Core;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;

namespace AnyTester.Example
{
    /// <summary>
    /// Page "Help".
    /// </summary>
    [DisplayName("Help")]
    public class HelpWebPage : WebPage
    {
        private WebButtonTestAttribute _Close;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            get { return "Help"; }
        }

        /// <summary>
        /// Close
        /// </summary>
        [DisplayName("Close")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Close", Label = "Close", ValueType = typeof(HelpClose))]
        public WebButtonTestAttribute Close
        {
            get { return _Close; }
            set { _Close = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "Close", Label = "Close" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "Close": its value is a new HelpClose.
        /// </summary>
        public virtual void InitializeCloseAttribute(WebButtonTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Close";
            (att.NodeId as TestNodeIdentifier).Label = "Close";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebButton> inAtt)
            {
                HelpClose element = new HelpClose();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Creates the element attributes and adds them as child nodes.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            if (_Close == null)
                _Close = new WebButtonTestAttribute();
            this.ChildNodes.Add(_Close);
            InitializeCloseAttribute(_Close);
        }
    }
}
