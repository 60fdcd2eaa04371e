/*
 * Declares the six string inputs a test step needs to send one trade-term record to a master-data
 * web service: company, term code, language, description, expected reply and service address. Each
 * input is held in a private field behind a property. During initialization each input is created
 * if missing, added as a child node of the action, and passed to an overridable initializer that
 * names, labels and flags it. The property attributes make a property grid group the inputs under
 * Data and show them read-only, and they make the designer serialize each input's content rather
 * than its reference. The class is abstract, so the service call itself comes from a subclass.
 */
namespace AnyTester.Core.Web.Actions
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using AnyTester.Core.Attributes;
    using Ixrora.Practices.Common.Light.Collections;
    /// <summary>
    /// Description and DisplayName give the texts that component-model tools show for the action as
    /// a whole. Because the class is abstract, it can only be created through a subclass that
    /// supplies the execution.
    /// </summary>
    [Description("Call Fenlalio.Connect Master Web Service SetIncotermMasterData Method")]
    [DisplayName("Call Fenlalio.Connect Master Service SetIncotermMasterData")]
    public abstract class CallPririTiaMasterServiceSetIncotermMasterDataTestActionGenerated : TestAction
    {
        /// <summary>
        /// These backing fields stay null until OnStartingInitialization creates any that are
        /// missing. Reading a property before then returns null unless a value was assigned through
        /// its setter.
        /// </summary>
        private StringTestAttribute _CompanyId;
        private StringTestAttribute _ExpectedResult;
        private StringTestAttribute _IncotermDescription;
        private StringTestAttribute _IncotermId;
        private StringTestAttribute _LanguageId;
        private StringTestAttribute _ServiceAddress;
        /// <summary>
        /// Neither constructor builds the inputs; they are created later, in
        /// OnStartingInitialization.
        /// </summary>
        public CallPririTiaMasterServiceSetIncotermMasterDataTestActionGenerated()
            : base()
        {
        }
        /// <summary>
        /// Hands the enclosing action to the base constructor and is otherwise the same as the
        /// parameterless form.
        /// </summary>
        public CallPririTiaMasterServiceSetIncotermMasterDataTestActionGenerated(TestAction parentAction)
            : base(parentAction)
        {
        }
        /// <summary>
        /// Company Id
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Label = "Company Id", ValueType = typeof(string), Name = "CompanyId")]
        [Description("Company Id")]
        [DisplayName("Company Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public StringTestAttribute CompanyId
        {
            get
            {
                return this._CompanyId;
            }
            set
            {
                // The field is replaced only when a different instance is given, and assigning the
                // same instance does nothing. The setter does not add the attribute to ChildNodes
                // or run its initializer, so an attribute assigned after OnStartingInitialization
                // keeps whatever parent, name and flags it already had.
                if ((object.ReferenceEquals(this._CompanyId, value) != true))
                {
                    this._CompanyId = value;
                }
            }
        }
        /// <summary>
        /// Expected Result
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Label = "Expected Result", ValueType = typeof(string), Name = "ExpectedResult")]
        [Category("Data")]
        [Description("Expected Result")]
        [DisplayName("Expected Result")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public StringTestAttribute ExpectedResult
        {
            // Holds the text that the service reply must equal exactly; the subclass compares the
            // reply against this input's Value.
            get
            {
                return this._ExpectedResult;
            }
            set
            {
                if ((object.ReferenceEquals(this._ExpectedResult, value) != true))
                {
                    this._ExpectedResult = value;
                }
            }
        }
        /// <summary>
        /// Incoterm Description
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Label = "Incoterm Description", ValueType = typeof(string), Name = "IncotermDescription")]
        [Category("Data")]
        [Description("Incoterm Description")]
        [DisplayName("Incoterm Description")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public StringTestAttribute IncotermDescription
        {
            // This input's Value is sent as the record's description text.
            get
            {
                return this._IncotermDescription;
            }
            set
            {
                if ((object.ReferenceEquals(this._IncotermDescription, value) != true))
                {
                    this._IncotermDescription = value;
                }
            }
        }
        /// <summary>
        /// Incoterm Id
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Label = "Incoterm Id", ValueType = typeof(string), Name = "IncotermId")]
        [Category("Data")]
        [Description("Incoterm Id")]
        [DisplayName("Incoterm Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public StringTestAttribute IncotermId
        {
            // This input's Value is sent as the record's term code.
            get
            {
                return this._IncotermId;
            }
            set
            {
                if ((object.ReferenceEquals(this._IncotermId, value) != true))
                {
                    this._IncotermId = value;
                }
            }
        }
        /// <summary>
        /// Language Id
        /// </summary>
        [Category("Data")]
        [Description("Language Id")]
        [TestAttributeMetaData(Label = "Language Id", ValueType = typeof(string), Name = "LanguageId")]
        [DisplayName("Language Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute LanguageId
        {
            // This input's Value is sent as the record's language code.
            get
            {
                return this._LanguageId;
            }
            set
            {
                if ((object.ReferenceEquals(this._LanguageId, value) != true))
                {
                    this._LanguageId = value;
                }
            }
        }
        /// <summary>
        /// IP Address of the Service Endpoint
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [TestAttributeMetaData(Label = "Service Endpoint IP Address", ValueType = typeof(string), Name = "ServiceAddress")]
        [Description("IP Address of the Service Endpoint")]
        [DisplayName("Service Endpoint IP Address")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        public StringTestAttribute ServiceAddress
        {
            // The subclass passes this input's Value unchanged to the service proxy's constructor,
            // so the value must be in a form that constructor accepts.
            get
            {
                return this._ServiceAddress;
            }
            set
            {
                if ((object.ReferenceEquals(this._ServiceAddress, value) != true))
                {
                    this._ServiceAddress = value;
                }
            }
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: CompanyId
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
        {
            // Makes this action the attribute's parent node. It then gives the attribute the same
            // Name and Label as the TestAttributeMetaData on the CompanyId property and marks it
            // required and visible.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            // Name and Label are written through the attribute's NodeId, read as a
            // TestNodeIdentifier. An override that sets different strings changes how this input
            // is identified and labelled, without changing the property metadata.
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "CompanyId";
            nodeId.Label = "Company Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: ExpectedResult
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
        {
            // Follows the same steps as InitializeCompanyIdAttribute, for the expected reply text.
            // Because the method is virtual, a subclass can override it, for example to clear
            // IsRequired.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "ExpectedResult";
            nodeId.Label = "Expected Result";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: IncotermDescription
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeIncotermDescriptionAttribute(StringTestAttribute att)
        {
            // Follows the same steps as the other initializers, for the description input.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "IncotermDescription";
            nodeId.Label = "Incoterm Description";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: IncotermId
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeIncotermIdAttribute(StringTestAttribute att)
        {
            // Follows the same steps as the other initializers, for the term code input.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "IncotermId";
            nodeId.Label = "Incoterm Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: LanguageId
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
        {
            // Follows the same steps as the other initializers, for the language input.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "LanguageId";
            nodeId.Label = "Language Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Allows the Initialization of the Action's Attribute: ServiceAddress
        /// </summary>
        /// <param name="att">The Attribute to Initialize</param>
        public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
        {
            // Follows the same steps as the other initializers. The Label set here matches the
            // Service Endpoint IP Address text in the property metadata.
            if ((att != null))
            {
                att.ParentNode = ((ITestNode)(this));
            }
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "ServiceAddress";
            nodeId.Label = "Service Endpoint IP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Runs the base initialization first. Then, for each input in turn, it makes sure the
        /// field exists, adds the field to this action's ChildNodes and calls the input's virtual
        /// initializer. The children are added in the order CompanyId, ExpectedResult,
        /// IncotermDescription, IncotermId, LanguageId, ServiceAddress.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            // A value assigned before initialization is kept; a fresh StringTestAttribute is
            // created only when the field is null. In both cases the attribute is then added as a
            // child.
            if ((_CompanyId == null))
            {
                _CompanyId = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_CompanyId);
            // The initializer gets its argument from the property getter, which returns the field
            // ensured just above, so the argument is always non-null here.
            this.InitializeCompanyIdAttribute(this.CompanyId);
            if ((_ExpectedResult == null))
            {
                _ExpectedResult = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_ExpectedResult);
            this.InitializeExpectedResultAttribute(this.ExpectedResult);
            if ((_IncotermDescription == null))
            {
                _IncotermDescription = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_IncotermDescription);
            this.InitializeIncotermDescriptionAttribute(this.IncotermDescription);
            if ((_IncotermId == null))
            {
                _IncotermId = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_IncotermId);
            this.InitializeIncotermIdAttribute(this.IncotermId);
            if ((_LanguageId == null))
            {
                _LanguageId = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_LanguageId);
            this.InitializeLanguageIdAttribute(this.LanguageId);
            if ((_ServiceAddress == null))
            {
                _ServiceAddress = new StringTestAttribute();
            }
            ((ITestNode)(this)).ChildNodes.Add(_ServiceAddress);
            // ServiceAddress is initialized last. No other step in this method depends on the
            // order.
            this.InitializeServiceAddressAttribute(this.ServiceAddress);
        }
    }
}
