/*
 * Builds a test step that packs eleven of its thirteen attribute values into one material row and
 * one description row, then sends both to the master-data service. ServiceAddress picks the
 * endpoint, and ExpectedResult is compared with the reply. The abstract base class holds the
 * values as child attribute nodes: OnStartingInitialization creates any missing attribute,
 * attaches it to the node tree, and runs its virtual Initialize method, which names it and marks
 * it required or optional. The concrete subclass adds DoExecuteTestCommands, which reads those
 * attributes, so initialization must have run before execution. A failed call, a service error or
 * a mismatched reply does not throw; each becomes an Error message on Root.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.PR_MasterData;
using AnyTester.CoreApi.SelWebsService.MaterialClient;
using Ixrora.Practices.Common;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core.Web.Actions
{
    #region Test Action Object

    /// <summary>
    /// Abstract base that owns the step's thirteen attributes and their setup; it does no service
    /// work itself. The display name and description attributes are what designers show for the
    /// action.
    /// </summary>
    [DisplayName("Call Fenlalio.Connect Master Service SetMaterialMasterData")]
    [Description("Call Fenlalio.Connect Master Web Service SetMaterialMasterData Method")]    
    public abstract class CallPririTiaMasterServiceSetMaterialMasterDataTestActionGenerated : TestAction
    {
        #region Attributes		
        
        /// <summary>
        /// Backing field that stays null until OnStartingInitialization creates it or the setter
        /// assigns one; the getter returns it unchanged.
        /// </summary>
        private StringTestAttribute _CompanyId;

        /// <summary>
        /// The metadata is the same pattern on every property below. TestAttributeMetaData's Name
        /// matches the name set in the Initialize method. Content visibility makes a designer
        /// serializer write the attribute object's contents rather than the reference.
        /// ReadOnly(true) marks the property read-only in a property grid.
        /// </summary>
        [TestAttributeMetaData(Name = "CompanyId", Label = "Company Id", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Company Id")]
        [DisplayName("Company Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute CompanyId
        {
            get { return _CompanyId; }
            // The setter compares references and assigns only on change. It does not touch
            // ChildNodes, so an object assigned after OnStartingInitialization is not attached by
            // the setter; attaching happens only there.
            set
            {
                if (_CompanyId != value)
                {
                    _CompanyId = value;
                }
            }
        }
        /// <summary>
        /// Compared with the service's OutputMsg after the call; it is not sent to the service.
        /// </summary>
        private StringTestAttribute _ExpectedResult;

        [TestAttributeMetaData(Name = "ExpectedResult", Label = "Expected Result", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Expected Result")]
        [DisplayName("Expected Result")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute ExpectedResult
        {
            get { return _ExpectedResult; }
            set
            {
                if (_ExpectedResult != value)
                {
                    _ExpectedResult = value;
                }
            }
        }
        /// <summary>
        /// Sent in the description row, paired with MaterialDescription.
        /// </summary>
        private StringTestAttribute _LanguageId;

        [TestAttributeMetaData(Name = "LanguageId", Label = "Language Id", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Language Id")]
        [DisplayName("Language Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute LanguageId
        {
            get { return _LanguageId; }
            set
            {
                if (_LanguageId != value)
                {
                    _LanguageId = value;
                }
            }
        }
        /// <summary>
        /// The only optional attribute; DoExecuteTestCommands copies it only when it holds a value.
        /// </summary>
        private DateTimeTestAttribute _MaterialChangeDate;

        [TestAttributeMetaData(Name = "MaterialChangeDate", Label = "Material Change Date", ValueType = typeof(System.Nullable<System.DateTime>))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Change Date")]
        [DisplayName("Material Change Date")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public DateTimeTestAttribute MaterialChangeDate
        {
            get { return _MaterialChangeDate; }
            set
            {
                if (_MaterialChangeDate != value)
                {
                    _MaterialChangeDate = value;
                }
            }
        }
        /// <summary>
        /// Sent in the material row; it is required even though the change date itself is optional.
        /// </summary>
        private StringTestAttribute _MaterialChangedBy;

        [TestAttributeMetaData(Name = "MaterialChangedBy", Label = "Material Changed By", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Changed By")]
        [DisplayName("Material Changed By")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialChangedBy
        {
            get { return _MaterialChangedBy; }
            set
            {
                if (_MaterialChangedBy != value)
                {
                    _MaterialChangedBy = value;
                }
            }
        }
        /// <summary>
        /// Sent in the material row next to the creation date.
        /// </summary>
        private StringTestAttribute _MaterialCreatedBy;

        [TestAttributeMetaData(Name = "MaterialCreatedBy", Label = "Material Created By", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Created By")]
        [DisplayName("Material Created By")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialCreatedBy
        {
            get { return _MaterialCreatedBy; }
            set
            {
                if (_MaterialCreatedBy != value)
                {
                    _MaterialCreatedBy = value;
                }
            }
        }
        /// <summary>
        /// Required, and copied into the material row without a HasValue check.
        /// </summary>
        private DateTimeTestAttribute _MaterialCreationDate;

        [TestAttributeMetaData(Name = "MaterialCreationDate", Label = "Material Creation Date", ValueType = typeof(System.Nullable<System.DateTime>))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Creation Date")]
        [DisplayName("Material Creation Date")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public DateTimeTestAttribute MaterialCreationDate
        {
            get { return _MaterialCreationDate; }
            set
            {
                if (_MaterialCreationDate != value)
                {
                    _MaterialCreationDate = value;
                }
            }
        }
        /// <summary>
        /// Passed to the service as a string, exactly as configured.
        /// </summary>
        private StringTestAttribute _MaterialDeletionCode;

        [TestAttributeMetaData(Name = "MaterialDeletionCode", Label = "Material Deletion Code", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Deletion Code")]
        [DisplayName("Material Deletion Code")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialDeletionCode
        {
            get { return _MaterialDeletionCode; }
            set
            {
                if (_MaterialDeletionCode != value)
                {
                    _MaterialDeletionCode = value;
                }
            }
        }
        /// <summary>
        /// Sent in the description row together with LanguageId and the material's id.
        /// </summary>
        private StringTestAttribute _MaterialDescription;

        [TestAttributeMetaData(Name = "MaterialDescription", Label = "Material Description", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Description")]
        [DisplayName("Material Description")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialDescription
        {
            get { return _MaterialDescription; }
            set
            {
                if (_MaterialDescription != value)
                {
                    _MaterialDescription = value;
                }
            }
        }
        /// <summary>
        /// Copied unchanged into the material row.
        /// </summary>
        private StringTestAttribute _MaterialGroup;

        [TestAttributeMetaData(Name = "MaterialGroup", Label = "Material Group", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Group")]
        [DisplayName("Material Group")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialGroup
        {
            get { return _MaterialGroup; }
            set
            {
                if (_MaterialGroup != value)
                {
                    _MaterialGroup = value;
                }
            }
        }
        /// <summary>
        /// Sent in the material row and copied into the description row, so both rows name the same
        /// material.
        /// </summary>
        private StringTestAttribute _MaterialId;

        [TestAttributeMetaData(Name = "MaterialId", Label = "Material Id", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Material Id")]
        [DisplayName("Material Id")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute MaterialId
        {
            get { return _MaterialId; }
            set
            {
                if (_MaterialId != value)
                {
                    _MaterialId = value;
                }
            }
        }
        /// <summary>
        /// Passed unchanged to the endpoint constructor each time the step executes.
        /// </summary>
        private StringTestAttribute _ServiceAddress;

        [TestAttributeMetaData(Name = "ServiceAddress", Label = "Service Endpoint IP Address", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("IP Address of the Service Endpoint")]
        [DisplayName("Service Endpoint IP Address")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute ServiceAddress
        {
            get { return _ServiceAddress; }
            set
            {
                if (_ServiceAddress != value)
                {
                    _ServiceAddress = value;
                }
            }
        }
        /// <summary>
        /// Copied into the material row as its unit field.
        /// </summary>
        private StringTestAttribute _UoM;

        [TestAttributeMetaData(Name = "UoM", Label = "Unit of Measure", ValueType = typeof(System.String))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Unit of Measure")]
        [DisplayName("Unit of Measure")]
        [DefaultValue(null)]
        [ReadOnly(true)]        
        public StringTestAttribute UoM
        {
            get { return _UoM; }
            set
            {
                if (_UoM != value)
                {
                    _UoM = value;
                }
            }
        }
        
        #endregion        
      
		#region Constructors

        /// <summary>
        /// Constructors create no attributes; the backing fields stay null until
        /// OnStartingInitialization runs.
        /// </summary>
        public CallPririTiaMasterServiceSetMaterialMasterDataTestActionGenerated()
        {            
        }

		/// <summary>
		/// Passes the parent action to the base class; attributes are still created later, during
		/// initialization.
		/// </summary>
		public CallPririTiaMasterServiceSetMaterialMasterDataTestActionGenerated(TestAction parentAction) : base(parentAction)
        {
        }
        #endregion

        #region Initializing Methods

        /// <summary>
        /// Each Initialize method attaches the attribute to this action as its parent and sets its
        /// node identifier's Name and Label to match the property metadata. It also marks the
        /// attribute required and visible. Because these methods are virtual, a subclass can
        /// override one to change those flags for a single attribute.
        /// </summary>
        public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "CompanyId";
            nodeId.Label = "Company Id";
            // IsRequired and IsVisible are flags on the attribute object; this method only sets
            // them and does not inspect the value.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "ExpectedResult";
            nodeId.Label = "Expected Result";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "LanguageId";
            nodeId.Label = "Language Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Unlike the others, IsRequired is false here, which matches the HasValue check in
        /// DoExecuteTestCommands.
        /// </summary>
        public virtual void InitializeMaterialChangeDateAttribute(DateTimeTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialChangeDate";
            nodeId.Label = "Material Change Date";
            att.IsRequired = false;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialChangedByAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialChangedBy";
            nodeId.Label = "Material Changed By";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialCreatedByAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialCreatedBy";
            nodeId.Label = "Material Created By";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialCreationDateAttribute(DateTimeTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialCreationDate";
            nodeId.Label = "Material Creation Date";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialDeletionCodeAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialDeletionCode";
            nodeId.Label = "Material Deletion Code";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialDescriptionAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialDescription";
            nodeId.Label = "Material Description";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialGroupAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialGroup";
            nodeId.Label = "Material Group";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeMaterialIdAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "MaterialId";
            nodeId.Label = "Material Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "ServiceAddress";
            nodeId.Label = "Service Endpoint IP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeUoMAttribute(StringTestAttribute att)
        {
            if (att!=null) att.ParentNode = this;
            TestNodeIdentifier nodeId = (att.NodeId as TestNodeIdentifier);
            nodeId.Name = "UoM";
            nodeId.Label = "Unit of Measure";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Base initialization runs first. Then each attribute in turn is created if null, added to
        /// ChildNodes and initialized, so the child order follows this sequence. An attribute
        /// already set through its property is reused rather than replaced.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            ITestNode _node = this;
            // Add comes before Initialize for every attribute; the property passed to Initialize
            // returns the same object that was just added.
            if (this._CompanyId == null) this._CompanyId = new StringTestAttribute();
            _node.ChildNodes.Add(this._CompanyId);
            InitializeCompanyIdAttribute(CompanyId);
            if (this._ExpectedResult == null) this._ExpectedResult = new StringTestAttribute();
            _node.ChildNodes.Add(this._ExpectedResult);
            InitializeExpectedResultAttribute(ExpectedResult);
            if (this._LanguageId == null) this._LanguageId = new StringTestAttribute();
            _node.ChildNodes.Add(this._LanguageId);
            InitializeLanguageIdAttribute(LanguageId);
            // The two date attributes use DateTimeTestAttribute, whose Value is a nullable
            // DateTime, as declared in the metadata ValueType.
            if (this._MaterialChangeDate == null) this._MaterialChangeDate = new DateTimeTestAttribute();
            _node.ChildNodes.Add(this._MaterialChangeDate);
            InitializeMaterialChangeDateAttribute(MaterialChangeDate);
            if (this._MaterialChangedBy == null) this._MaterialChangedBy = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialChangedBy);
            InitializeMaterialChangedByAttribute(MaterialChangedBy);
            if (this._MaterialCreatedBy == null) this._MaterialCreatedBy = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialCreatedBy);
            InitializeMaterialCreatedByAttribute(MaterialCreatedBy);
            if (this._MaterialCreationDate == null) this._MaterialCreationDate = new DateTimeTestAttribute();
            _node.ChildNodes.Add(this._MaterialCreationDate);
            InitializeMaterialCreationDateAttribute(MaterialCreationDate);
            if (this._MaterialDeletionCode == null) this._MaterialDeletionCode = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialDeletionCode);
            InitializeMaterialDeletionCodeAttribute(MaterialDeletionCode);
            if (this._MaterialDescription == null) this._MaterialDescription = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialDescription);
            InitializeMaterialDescriptionAttribute(MaterialDescription);
            if (this._MaterialGroup == null) this._MaterialGroup = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialGroup);
            InitializeMaterialGroupAttribute(MaterialGroup);
            if (this._MaterialId == null) this._MaterialId = new StringTestAttribute();
            _node.ChildNodes.Add(this._MaterialId);
            InitializeMaterialIdAttribute(MaterialId);
            if (this._ServiceAddress == null) this._ServiceAddress = new StringTestAttribute();
            _node.ChildNodes.Add(this._ServiceAddress);
            InitializeServiceAddressAttribute(ServiceAddress);
            if (this._UoM == null) this._UoM = new StringTestAttribute();
            _node.ChildNodes.Add(this._UoM);
            InitializeUoMAttribute(UoM);
        }
        #endregion
	}
    #endregion
}
namespace AnyTester.Core.Web.Actions
{
    #region Test Action Object

    /// <summary>
    /// Concrete action that adds the service call on top of the base class's attributes; both
    /// constructors only forward to the base.
    /// </summary>
    public class CallPririTiaMasterServiceSetMaterialMasterDataTestAction : CallPririTiaMasterServiceSetMaterialMasterDataTestActionGenerated
    {
        #region Public Methods

        /// <summary>
        /// Reads the attributes, fills one material row and one description row, calls
        /// SetMaterialMasterData and records the outcome. Traced outcomes: an exception leaves
        /// result null, so two errors are added (the exception text and "Output Message was null").
        /// A non-empty ErrorMsg adds one error. A non-empty OutputMsg that differs from
        /// ExpectedResult adds one. Otherwise nothing is added, including when OutputMsg is null or
        /// empty.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // The endpoint is built from ServiceAddress on every execution; nothing is kept
            // between runs.
            PririTiaServiceMaterialEndPoint1 materialService = new PririTiaServiceMaterialEndPoint1(ServiceAddress.Value);
            // The service takes arrays, so each array holds exactly one new row, and index 0 is
            // filled below.
            MasterDataMaterial_tblVCNmaterial[] tblVCNmaterialValues = new MasterDataMaterial_tblVCNmaterial[] { new MasterDataMaterial_tblVCNmaterial() };
            MasterDataMaterial_tblVCNmaterialDescription[] tblVCNmaterialDescriptionValues = new MasterDataMaterial_tblVCNmaterialDescription[] { new MasterDataMaterial_tblVCNmaterialDescription() };

            // The Specified flag is set only inside this branch, so it stays at its default when
            // no change date is configured.
            if (MaterialChangeDate.Value.HasValue)
            {
                tblVCNmaterialValues[0].datMaterialChangeDate = MaterialChangeDate.Value.Value;
                tblVCNmaterialValues[0].datMaterialChangeDateSpecified = true;
            }
            // The creation date is required by its Initialize method and is always written with
            // its Specified flag set.
            tblVCNmaterialValues[0].datMaterialCreationDate = MaterialCreationDate.Value.Value;
            tblVCNmaterialValues[0].datMaterialCreationDateSpecified = true;
            tblVCNmaterialValues[0].chaUoMFK = UoM.Value;
            // The deletion code is passed through as a string with no conversion.
            tblVCNmaterialValues[0].bitMaterialDeletionCode = MaterialDeletionCode.Value;
            tblVCNmaterialValues[0].chaCompanyFK = CompanyId.Value;
            tblVCNmaterialValues[0].chaMaterialChangedBy = MaterialChangedBy.Value;
            tblVCNmaterialValues[0].chaMaterialCreatedBy = MaterialCreatedBy.Value;
            tblVCNmaterialValues[0].chaMaterialGroup = MaterialGroup.Value;
            tblVCNmaterialValues[0].chaMaterialID = MaterialId.Value;

            // Company and material keys are copied from the material row, so both rows carry the
            // same values by construction.
            tblVCNmaterialDescriptionValues[0].chaCompanyFK = tblVCNmaterialValues[0].chaCompanyFK;
            tblVCNmaterialDescriptionValues[0].chaLanguageID = LanguageId.Value;
            tblVCNmaterialDescriptionValues[0].chaMaterialDescription = MaterialDescription.Value;
            tblVCNmaterialDescriptionValues[0].chaMaterialFK = tblVCNmaterialValues[0].chaMaterialID;

            // Starts null, so a caught exception leads into the final else branch below.
            MasterDataOutput result = null;
            try
            {
                // Both arrays go in one call, so the material row and its description are sent
                // together.
                result = materialService.SetMaterialMasterData(tblVCNmaterialValues, tblVCNmaterialDescriptionValues);
            }
            catch (Exception ex)
            {
                // The exception is reported, not rethrown; execution continues to the result
                // checks.
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "Error calling PririTia Master Service with method SetMaterialMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">",
                    Type = TestExecutionMessageType.Error,
                });
            }

            // A reply is judged in order: the service error first, then the output message. The
            // error branch wins even when OutputMsg is also set.
            if (result != null)
            {
                // Only a non-empty ErrorMsg counts as an error. A reply with ErrorCode set but an
                // empty ErrorMsg falls through to the OutputMsg check.
                if (result.OutputError != null && !string.IsNullOrEmpty(result.OutputError.ErrorMsg))
                {
                    Root.AddExecutionMessage(new TestExecutionMessage()
                    {
                        Message = "Error code was <" + result.OutputError.ErrorCode + "> with message <" + result.OutputError.ErrorMsg + ">",
                        Type = TestExecutionMessageType.Error,
                    });
                }
                else if (result.OutputMsg != null && result.OutputMsg != string.Empty)
                {
                    // The comparison uses string.Equals, which is ordinal and case-sensitive. With
                    // ExpectedResult "OK", a reply of "ok" is reported as a mismatch, and a null
                    // ExpectedResult never matches a non-empty reply.
                    if (!result.OutputMsg.Equals(ExpectedResult.Value))
                    {
                    // Only the actual OutputMsg goes into the message; the expected value is not
                    // included.
                    Root.AddExecutionMessage(new TestExecutionMessage()
                    {
                        Message = "Reply did not match expected result. Output message was <" + result.OutputMsg + ">",
                        Type = TestExecutionMessageType.Error,
                    });
                    }
                }
            }
            else
            {
                // Reached both when the service returned null and after a caught exception.
                Root.AddExecutionMessage(new TestExecutionMessage()
                {
                    Message = "Output Message was null",
                    Type = TestExecutionMessageType.Error,
                });
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor; no attributes are created here.
        /// </summary>
        public CallPririTiaMasterServiceSetMaterialMasterDataTestAction() { }
        public CallPririTiaMasterServiceSetMaterialMasterDataTestAction(TestAction parentAction)
            : base(parentAction)
        { }
        #endregion
    }
    #endregion
}
