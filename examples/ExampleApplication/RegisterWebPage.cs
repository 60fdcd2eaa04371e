/*
 * The page "Register" of the example application and its elements, each held by a test attribute whose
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
    /// Page "Register".
    /// </summary>
    [DisplayName("Register")]
    public class RegisterWebPage : WebPage
    {
        private WebTextBoxTestAttribute _Name;
        private WebButtonTestAttribute _Register;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            get { return "Register"; }
        }

        /// <summary>
        /// Name
        /// </summary>
        [DisplayName("Name")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Name", Label = "Name", ValueType = typeof(RegisterName))]
        public WebTextBoxTestAttribute Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Register
        /// </summary>
        [DisplayName("Register")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Register", Label = "Register", ValueType = typeof(RegisterRegister))]
        public WebButtonTestAttribute Register
        {
            get { return _Register; }
            set { _Register = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "Name", Label = "Name" },
                new SUTScreenElementInfo() { Name = "Register", Label = "Register" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "Name": its value is a new RegisterName.
        /// </summary>
        public virtual void InitializeNameAttribute(WebTextBoxTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Name";
            (att.NodeId as TestNodeIdentifier).Label = "Name";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebTextBox> inAtt)
            {
                RegisterName element = new RegisterName();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Register": its value is a new RegisterRegister.
        /// </summary>
        public virtual void InitializeRegisterAttribute(WebButtonTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Register";
            (att.NodeId as TestNodeIdentifier).Label = "Register";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebButton> inAtt)
            {
                RegisterRegister element = new RegisterRegister();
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
            if (_Name == null)
                _Name = new WebTextBoxTestAttribute();
            this.ChildNodes.Add(_Name);
            InitializeNameAttribute(_Name);
            if (_Register == null)
                _Register = new WebButtonTestAttribute();
            this.ChildNodes.Add(_Register);
            InitializeRegisterAttribute(_Register);
        }
    }
}
