/*
 * The page "Login" of the example application and its elements, each held by a test attribute whose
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
    /// Page "Login".
    /// </summary>
    [DisplayName("Login")]
    public class LoginWebPage : WebPage
    {
        private WebTextBoxTestAttribute _UserName;
        private WebButtonTestAttribute _SignIn;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            get { return "Login"; }
        }

        /// <summary>
        /// User name
        /// </summary>
        [DisplayName("User name")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "UserName", Label = "User name", ValueType = typeof(LoginUserName))]
        public WebTextBoxTestAttribute UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Sign in:Normal
        /// </summary>
        [DisplayName("Sign in:Normal")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "SignIn", Label = "Sign in:Normal", ValueType = typeof(LoginSignIn))]
        public WebButtonTestAttribute SignIn
        {
            get { return _SignIn; }
            set { _SignIn = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "UserName", Label = "User name" },
                new SUTScreenElementInfo() { Name = "SignIn", Label = "Sign in:Normal" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "User name": its value is a new LoginUserName.
        /// </summary>
        public virtual void InitializeUserNameAttribute(WebTextBoxTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "UserName";
            (att.NodeId as TestNodeIdentifier).Label = "User name";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebTextBox> inAtt)
            {
                LoginUserName element = new LoginUserName();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Sign in:Normal": its value is a new LoginSignIn.
        /// </summary>
        public virtual void InitializeSignInAttribute(WebButtonTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "SignIn";
            (att.NodeId as TestNodeIdentifier).Label = "Sign in:Normal";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebButton> inAtt)
            {
                LoginSignIn element = new LoginSignIn();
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
            if (_UserName == null)
                _UserName = new WebTextBoxTestAttribute();
            this.ChildNodes.Add(_UserName);
            InitializeUserNameAttribute(_UserName);
            if (_SignIn == null)
                _SignIn = new WebButtonTestAttribute();
            this.ChildNodes.Add(_SignIn);
            InitializeSignInAttribute(_SignIn);
        }
    }
}
