/*
 * Gives a web element locator a single TestID attribute that identifies the element.
 * OnStartingInitialization creates the attribute if it is absent, adds it to ChildNodes and then
 * calls the virtual InitializeTestIDAttribute. That method sets the parent, name, label and the
 * required and visible flags. Clone narrows the base clone to TestIDWebElementLocator and gives it
 * its own copy of TestID. The subclass reads TestID when it builds its field locator.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TestIDWebElementLocatorGenerated, AnyTester.Core.Web in the schema.
    /// </summary>
    public abstract class TestIDWebElementLocatorGenerated : WebElementLocator {
        /// <summary>
        /// Backing field for TestID. It stays null until initialization creates it or the setter
        /// supplies one.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _TestID;
        
        /// <summary>
        /// Element Test ID.
        /// </summary>
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="TestID", Label="TestID", ValueType=typeof(string))]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.DescriptionAttribute("Element Test ID.")]
        [System.ComponentModel.DisplayNameAttribute("TestID")]
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public AnyTester.Core.Attributes.StringTestAttribute TestID {
            get {
                return this._TestID;
            }
            // The setter stores the value only when the reference changes. It does not reparent
            // the attribute or add it to ChildNodes.
            set {
                if ((this._TestID != value)) {
                    this._TestID = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for InitializeTestIDAttribute(Attributes.StringTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeTestIDAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
            // The parent is set before the name and label. The attribute is marked required,
            // because the locator has nothing else to search by.
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "TestID";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "TestID";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Base initialization runs first. An existing TestID is reused, otherwise a new one is
        /// created, and in both cases it is added to ChildNodes before it is initialized.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
            if ((this._TestID == null)) {
                this._TestID = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._TestID);
            this.InitializeTestIDAttribute(this.TestID);
        }
        
        public override object Clone() {
            TestIDWebElementLocator clonedNode = ((TestIDWebElementLocator)(base.Clone()));
            // TestID must be non-null here, so Clone only works after initialization has run.
            clonedNode.TestID = ((AnyTester.Core.Attributes.StringTestAttribute)(this.TestID.Clone()));
            return clonedNode;
        }
    }
}

#pragma warning restore 1591
