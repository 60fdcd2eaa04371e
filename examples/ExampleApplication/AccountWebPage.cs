/*
 * The page "Account" of the example application and its elements, each held by a test attribute whose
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
    /// Page "Account".
    /// </summary>
    [DisplayName("Account")]
    public class AccountWebPage : WebPage
    {
        private WebSpanTestAttribute _Title;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            get { return "Account"; }
        }

        /// <summary>
        /// Title
        /// </summary>
        [DisplayName("Title")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Title", Label = "Title", ValueType = typeof(AccountTitle))]
        public WebSpanTestAttribute Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "Title", Label = "Title" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "Title": its value is a new AccountTitle.
        /// </summary>
        public virtual void InitializeTitleAttribute(WebSpanTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Title";
            (att.NodeId as TestNodeIdentifier).Label = "Title";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                AccountTitle element = new AccountTitle();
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
            if (_Title == null)
                _Title = new WebSpanTestAttribute();
            this.ChildNodes.Add(_Title);
            InitializeTitleAttribute(_Title);
        }
    }
}
