/*
 * The page "Welcome" of the example application and its elements, each held by a test attribute whose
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
    /// Page "Welcome".
    /// </summary>
    [DisplayName("Welcome")]
    public class WelcomeWebPage : WebPage
    {
        private WebSpanTestAttribute _Greeting;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            get { return "Welcome"; }
        }

        /// <summary>
        /// Greeting
        /// </summary>
        [DisplayName("Greeting")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Greeting", Label = "Greeting", ValueType = typeof(WelcomeGreeting))]
        public WebSpanTestAttribute Greeting
        {
            get { return _Greeting; }
            set { _Greeting = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "Greeting", Label = "Greeting" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "Greeting": its value is a new WelcomeGreeting.
        /// </summary>
        public virtual void InitializeGreetingAttribute(WebSpanTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Greeting";
            (att.NodeId as TestNodeIdentifier).Label = "Greeting";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                WelcomeGreeting element = new WelcomeGreeting();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.AutoInitialized;
        }

        /// <summary>
        /// Creates the element attributes and adds them as child nodes.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            if (_Greeting == null)
                _Greeting = new WebSpanTestAttribute();
            this.ChildNodes.Add(_Greeting);
            InitializeGreetingAttribute(_Greeting);
        }
    }
}
