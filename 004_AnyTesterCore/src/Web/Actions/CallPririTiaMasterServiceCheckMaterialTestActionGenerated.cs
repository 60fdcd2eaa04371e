/*
 * Declares the five string inputs of a test step that checks a material against the master-data
 * service: company, expected result, language, material and service address. The step also wires
 * these inputs into the test node tree. Each input lives in a backing field, exposed through a
 * property whose metadata names and labels it in the Data category. When initialization starts,
 * each input that is still missing is created and appended to this node's children. It is then
 * passed to its matching Initialize method, which links it back to this node, sets its name and
 * label, and marks it required and visible.
 */
namespace AnyTester.Core.Web.Actions
{
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    using System;
    using System.CodeDom;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Abstract, so the runnable step is a subclass that performs the service call and reads these
    /// inputs.
    /// </summary>
    [Description("Call Fenlalio.Connect Master Web Service CheckMaterial Method")]
    [DisplayName("Call Fenlalio.Connect Master Service CheckMaterial")]
    public abstract class CallPririTiaMasterServiceCheckMaterialTestActionGenerated : AnyTester.Core.TestAction
    {
        
        /// <summary>
        /// Backing field for the company input; it stays null until it is assigned through the
        /// property or created in OnStartingInitialization.
        /// </summary>
        private StringTestAttribute _CompanyId;
        
        /// <summary>
        /// Backing field for the value the reply must match; it follows the same life cycle as the
        /// company field.
        /// </summary>
        private StringTestAttribute _ExpectedResult;
        
        /// <summary>
        /// Backing field for the language input, filled the same way as the other inputs.
        /// </summary>
        private StringTestAttribute _LanguageId;
        
        /// <summary>
        /// Backing field for the material input, filled the same way as the other inputs.
        /// </summary>
        private StringTestAttribute _MaterialId;
        
        /// <summary>
        /// Backing field for the endpoint address input, filled the same way as the other inputs.
        /// </summary>
        private StringTestAttribute _ServiceAddress;
        
        /// <summary>
        /// Leaves every input null; they are created only when initialization starts.
        /// </summary>
        public CallPririTiaMasterServiceCheckMaterialTestActionGenerated()
        {
        }
        
        /// <summary>
        /// Attaches the step to a parent action through the base constructor; inputs are still
        /// created only when initialization starts.
        /// </summary>
        public CallPririTiaMasterServiceCheckMaterialTestActionGenerated(AnyTester.Core.TestAction parentAction) : 
                base(parentAction)
        {
        }
        
        /// <summary>
        /// ReadOnly(true) only affects the property's editor; the setter stays usable from code.
        /// The Name in TestAttributeMetaData matches the name written in
        /// InitializeCompanyIdAttribute.
        /// </summary>
        [Description("Company Id")]
        [DisplayName("Company Id")]
        [ReadOnly(true)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name="CompanyId", Label="Company Id", ValueType=typeof(string))]
        [Category("Data")]
        public StringTestAttribute CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // The field is replaced only when the new attribute compares unequal, so assigning
                // the same instance again changes nothing.
                if ((_CompanyId != value))
                {
                    _CompanyId = value;
                }
            }
        }
        
        [Description("Expected Result")]
        [DisplayName("Expected Result")]
        [ReadOnly(true)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name="ExpectedResult", Label="Expected Result", ValueType=typeof(string))]
        [Category("Data")]
        public StringTestAttribute ExpectedResult
        {
            get
            {
                return _ExpectedResult;
            }
            set
            {
                if ((_ExpectedResult != value))
                {
                    _ExpectedResult = value;
                }
            }
        }
        
        [Description("Language Id")]
        [DisplayName("Language Id")]
        [ReadOnly(true)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name="LanguageId", Label="Language Id", ValueType=typeof(string))]
        [Category("Data")]
        public StringTestAttribute LanguageId
        {
            get
            {
                return _LanguageId;
            }
            set
            {
                if ((_LanguageId != value))
                {
                    _LanguageId = value;
                }
            }
        }
        
        [Description("Material Id")]
        [DisplayName("Material Id")]
        [ReadOnly(true)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name="MaterialId", Label="Material Id", ValueType=typeof(string))]
        [Category("Data")]
        public StringTestAttribute MaterialId
        {
            get
            {
                return _MaterialId;
            }
            set
            {
                if ((_MaterialId != value))
                {
                    _MaterialId = value;
                }
            }
        }
        
        [Description("IP Address of the Service Endpoint")]
        [DisplayName("Service Endpoint IP Address")]
        [ReadOnly(true)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(string))]
        [Category("Data")]
        public StringTestAttribute ServiceAddress
        {
            get
            {
                return _ServiceAddress;
            }
            set
            {
                if ((_ServiceAddress != value))
                {
                    _ServiceAddress = value;
                }
            }
        }
        
        /// <summary>
        /// Virtual, so a subclass can change how the company input is set up. A null argument
        /// leaves everything unchanged.
        /// </summary>
        public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
        {
            if ((att != null))
            {
                // Links the attribute back to this step as its parent node.
                att.ParentNode = this;
                TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
                nodeId.Name = "CompanyId";
                nodeId.Label = "Company Id";
                // Every input of this step is marked both required and visible.
                att.IsRequired = true;
                att.IsVisible = true;
            }
        }
        
        /// <summary>
        /// Same steps as InitializeCompanyIdAttribute, using the expected-result name and label.
        /// </summary>
        public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
                TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
                nodeId.Name = "ExpectedResult";
                nodeId.Label = "Expected Result";
                att.IsRequired = true;
                att.IsVisible = true;
            }
        }
        
        /// <summary>
        /// Same steps as InitializeCompanyIdAttribute, using the language name and label.
        /// </summary>
        public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
                TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
                nodeId.Name = "LanguageId";
                nodeId.Label = "Language Id";
                att.IsRequired = true;
                att.IsVisible = true;
            }
        }
        
        /// <summary>
        /// Same steps as InitializeCompanyIdAttribute, using the material name and label.
        /// </summary>
        public virtual void InitializeMaterialIdAttribute(StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
                TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
                nodeId.Name = "MaterialId";
                nodeId.Label = "Material Id";
                att.IsRequired = true;
                att.IsVisible = true;
            }
        }
        
        /// <summary>
        /// Same steps as InitializeCompanyIdAttribute, using the endpoint name and label.
        /// </summary>
        public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
        {
            if ((att != null))
            {
                att.ParentNode = this;
                TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
                nodeId.Name = "ServiceAddress";
                // The label speaks of an IP address, but the executing step passes the value
                // unchanged to its endpoint client constructor.
                nodeId.Label = "Service Endpoint IP Address";
                att.IsRequired = true;
                att.IsVisible = true;
            }
        }
        
        /// <summary>
        /// Runs base initialization first, then handles the inputs in a fixed order. That order
        /// sets the order of this node's children: CompanyId, ExpectedResult, LanguageId,
        /// MaterialId, ServiceAddress.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            // An attribute that was already assigned is kept; only a missing one is created, so a
            // value set beforehand is not lost.
            if ((_CompanyId == null))
            {
                _CompanyId = new StringTestAttribute();
            }
            (this as ITestNode).ChildNodes.Add(_CompanyId);
            // Initialize is called through the property getter, which returns the field just
            // filled, so it never receives null here.
            this.InitializeCompanyIdAttribute(this.CompanyId);
            if ((_ExpectedResult == null))
            {
                _ExpectedResult = new StringTestAttribute();
            }
            (this as ITestNode).ChildNodes.Add(_ExpectedResult);
            this.InitializeExpectedResultAttribute(this.ExpectedResult);
            if ((_LanguageId == null))
            {
                _LanguageId = new StringTestAttribute();
            }
            (this as ITestNode).ChildNodes.Add(_LanguageId);
            this.InitializeLanguageIdAttribute(this.LanguageId);
            if ((_MaterialId == null))
            {
                _MaterialId = new StringTestAttribute();
            }
            (this as ITestNode).ChildNodes.Add(_MaterialId);
            this.InitializeMaterialIdAttribute(this.MaterialId);
            // The endpoint address input is handled last, following the same create, add and
            // initialize steps.
            if ((_ServiceAddress == null))
            {
                _ServiceAddress = new StringTestAttribute();
            }
            (this as ITestNode).ChildNodes.Add(_ServiceAddress);
            this.InitializeServiceAddressAttribute(this.ServiceAddress);
        }
    }
}
