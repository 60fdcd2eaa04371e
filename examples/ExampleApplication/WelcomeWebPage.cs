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
        /// <summary>
        /// The seven backing fields stay null until OnStartingInitialization fills them. A value
        /// assigned through a property setter before then is kept and initialized rather than
        /// replaced.
        /// </summary>
        private WebSpanTestAttribute _Greeting;
        private WebTextBoxTestAttribute _Note;
        private WebButtonTestAttribute _Delete;
        private WebSpanTestAttribute _Hover;
        private WebSpanTestAttribute _Status;
        private WebLinkTestAttribute _Help;
        private WebSpanTestAttribute _Later;

        /// <summary>
        /// Gets the name of the page, as the helper lists it.
        /// </summary>
        public override string ScreenName
        {
            // This name matches the class's DisplayName attribute, "Welcome".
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
            // The Name and Label in TestAttributeMetaData ("Greeting"/"Greeting") are the same
            // strings that InitializeGreetingAttribute writes into the NodeId and that
            // GetElementsInfo lists. If one of the three changes, the other two must change with
            // it to stay in agreement.
            get { return _Greeting; }
            set { _Greeting = value; }
        }

        /// <summary>
        /// Note
        /// </summary>
        [DisplayName("Note")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Note", Label = "Note", ValueType = typeof(WelcomeNote))]
        public WebTextBoxTestAttribute Note
        {
            // ValueType names WelcomeNote, which is the same type that InitializeNoteAttribute's
            // ValueMethod creates.
            get { return _Note; }
            set { _Note = value; }
        }

        /// <summary>
        /// Delete
        /// </summary>
        [DisplayName("Delete")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Delete", Label = "Delete", ValueType = typeof(WelcomeDelete))]
        public WebButtonTestAttribute Delete
        {
            get { return _Delete; }
            set { _Delete = value; }
        }

        /// <summary>
        /// Hover area
        /// </summary>
        [DisplayName("Hover area")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Hover", Label = "Hover area", ValueType = typeof(WelcomeHover))]
        public WebSpanTestAttribute Hover
        {
            // The Name and Label differ here: Name is "Hover" and the shown Label is "Hover area".
            // GetElementsInfo and InitializeHoverAttribute use the same pair.
            get { return _Hover; }
            set { _Hover = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        [DisplayName("Status")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Status", Label = "Status", ValueType = typeof(WelcomeStatus))]
        public WebSpanTestAttribute Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Help
        /// </summary>
        [DisplayName("Help")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Help", Label = "Help", ValueType = typeof(WelcomeHelp))]
        public WebLinkTestAttribute Help
        {
            get { return _Help; }
            set { _Help = value; }
        }

        /// <summary>
        /// Later message
        /// </summary>
        [DisplayName("Later message")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Later", Label = "Later message", ValueType = typeof(WelcomeLater))]
        public WebSpanTestAttribute Later
        {
            // The Name and Label differ here too: Name is "Later" and Label is "Later message", as
            // in WelcomeLater's ElementName and ElementLabel.
            get { return _Later; }
            set { _Later = value; }
        }

        /// <summary>
        /// Gets the information of the page's elements.
        /// </summary>
        public override IList<SUTScreenElementInfo> GetElementsInfo()
        {
            // Builds a new list on each call. It holds seven entries in the same order as the
            // properties and as the ChildNodes added in OnStartingInitialization, with Name and
            // Label copied from each property's TestAttributeMetaData.
            return new List<SUTScreenElementInfo>()
            {
                new SUTScreenElementInfo() { Name = "Greeting", Label = "Greeting" },
                new SUTScreenElementInfo() { Name = "Note", Label = "Note" },
                new SUTScreenElementInfo() { Name = "Delete", Label = "Delete" },
                new SUTScreenElementInfo() { Name = "Hover", Label = "Hover area" },
                new SUTScreenElementInfo() { Name = "Status", Label = "Status" },
                new SUTScreenElementInfo() { Name = "Help", Label = "Help" },
                new SUTScreenElementInfo() { Name = "Later", Label = "Later message" },
            };
        }

        /// <summary>
        /// Initializes the attribute of the element "Greeting": its value is a new WelcomeGreeting.
        /// </summary>
        public virtual void InitializeGreetingAttribute(WebSpanTestAttribute att)
        {
            // Sets the page as the attribute's parent first, then names it. NodeId must be a
            // TestNodeIdentifier: with any other type, `as` yields null and the next line throws a
            // NullReferenceException.
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Greeting";
            (att.NodeId as TestNodeIdentifier).Label = "Greeting";
            // Every element on this page is optional and visible. These two flags are set the same
            // way in all seven Initialize methods.
            att.IsRequired = false;
            att.IsVisible = true;
            // Nothing is created here. The delegate runs later, each time the attribute asks for
            // its value, and builds a fresh WelcomeGreeting each time. The element is parented to
            // the attribute passed in (inAtt) before NormalizeTree runs, which is the same order
            // the element classes use for their locators.
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                WelcomeGreeting element = new WelcomeGreeting();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            // Mode is set last, once ValueMethod is in place, so the attribute takes its value
            // from that delegate.
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Note": its value is a new WelcomeNote.
        /// </summary>
        public virtual void InitializeNoteAttribute(WebTextBoxTestAttribute att)
        {
            // Follows the same steps as InitializeGreetingAttribute, with the Note names.
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Note";
            (att.NodeId as TestNodeIdentifier).Label = "Note";
            att.IsRequired = false;
            att.IsVisible = true;
            // The delegate's parameter type follows the attribute's element type, here
            // TestAttribute<WebTextBox>. It must match, or the delegate cannot be assigned to
            // ValueMethod.
            att.ValueMethod = delegate(TestAttribute<WebTextBox> inAtt)
            {
                // WelcomeNote finds its element by the HTML id "txtNote" through its own
                // InitializeElementLocatorAttribute.
                WelcomeNote element = new WelcomeNote();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Delete": its value is a new WelcomeDelete.
        /// </summary>
        public virtual void InitializeDeleteAttribute(WebButtonTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Delete";
            (att.NodeId as TestNodeIdentifier).Label = "Delete";
            att.IsRequired = false;
            att.IsVisible = true;
            // The parameter is TestAttribute<WebButton> because Delete is a
            // WebButtonTestAttribute.
            att.ValueMethod = delegate(TestAttribute<WebButton> inAtt)
            {
                WelcomeDelete element = new WelcomeDelete();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Hover area": its value is a new WelcomeHover.
        /// </summary>
        public virtual void InitializeHoverAttribute(WebSpanTestAttribute att)
        {
            // Only the NodeId Label differs from the Name here ("Hover area" against "Hover"). The
            // rest follows the Greeting pattern.
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Hover";
            (att.NodeId as TestNodeIdentifier).Label = "Hover area";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                WelcomeHover element = new WelcomeHover();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Status": its value is a new WelcomeStatus.
        /// </summary>
        public virtual void InitializeStatusAttribute(WebSpanTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Status";
            (att.NodeId as TestNodeIdentifier).Label = "Status";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                // WelcomeStatus locates its span by the id "lblStatus".
                WelcomeStatus element = new WelcomeStatus();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Help": its value is a new WelcomeHelp.
        /// </summary>
        public virtual void InitializeHelpAttribute(WebLinkTestAttribute att)
        {
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Help";
            (att.NodeId as TestNodeIdentifier).Label = "Help";
            att.IsRequired = false;
            att.IsVisible = true;
            // The parameter is TestAttribute<WebLink>, matching the WebLinkTestAttribute type of
            // Help.
            att.ValueMethod = delegate(TestAttribute<WebLink> inAtt)
            {
                WelcomeHelp element = new WelcomeHelp();
                element.ParentNode = inAtt;
                element.NormalizeTree();
                return element;
            };
            att.Mode = TestAttributeValueMode.Value;
        }

        /// <summary>
        /// Initializes the attribute of the element "Later message": its value is a new WelcomeLater.
        /// </summary>
        public virtual void InitializeLaterAttribute(WebSpanTestAttribute att)
        {
            // The Name "Later" and Label "Later message" match the metadata and the entry in
            // GetElementsInfo.
            att.ParentNode = this;
            (att.NodeId as TestNodeIdentifier).Name = "Later";
            (att.NodeId as TestNodeIdentifier).Label = "Later message";
            att.IsRequired = false;
            att.IsVisible = true;
            att.ValueMethod = delegate(TestAttribute<WebSpan> inAtt)
            {
                // WelcomeLater locates its span by the id "lblLater".
                WelcomeLater element = new WelcomeLater();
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
            // The base initialization runs before any element attribute is created or added.
            base.OnStartingInitialization();
            // An attribute that is already set is reused; a new one is created only when the field
            // is null.
            if (_Greeting == null)
                _Greeting = new WebSpanTestAttribute();
            // The attribute joins ChildNodes before its Initialize method runs, and Initialize
            // then sets its ParentNode to this page. The order of these blocks sets the order of
            // ChildNodes: Greeting, Note, Delete, Hover, Status, Help, Later.
            this.ChildNodes.Add(_Greeting);
            // The call goes through the virtual method, so a subclass that overrides
            // InitializeGreetingAttribute changes how this attribute is set up.
            InitializeGreetingAttribute(_Greeting);
            if (_Note == null)
                _Note = new WebTextBoxTestAttribute();
            this.ChildNodes.Add(_Note);
            InitializeNoteAttribute(_Note);
            if (_Delete == null)
                _Delete = new WebButtonTestAttribute();
            this.ChildNodes.Add(_Delete);
            InitializeDeleteAttribute(_Delete);
            if (_Hover == null)
                _Hover = new WebSpanTestAttribute();
            this.ChildNodes.Add(_Hover);
            InitializeHoverAttribute(_Hover);
            // Status follows the same pattern: reuse or create, add to ChildNodes, then
            // initialize.
            if (_Status == null)
                _Status = new WebSpanTestAttribute();
            this.ChildNodes.Add(_Status);
            InitializeStatusAttribute(_Status);
            if (_Help == null)
                _Help = new WebLinkTestAttribute();
            this.ChildNodes.Add(_Help);
            InitializeHelpAttribute(_Help);
            // The last attribute is Later, which closes the same order that GetElementsInfo lists.
            if (_Later == null)
                _Later = new WebSpanTestAttribute();
            this.ChildNodes.Add(_Later);
            InitializeLaterAttribute(_Later);
        }
    }
}
