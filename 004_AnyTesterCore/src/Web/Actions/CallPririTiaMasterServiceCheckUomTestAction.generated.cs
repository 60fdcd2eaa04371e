/*
 * Defines the input attributes and initialization shared by every check-unit-of-measure test step;
 * the derived action supplies the call to the service. Each of the five inputs (company, expected
 * result, language, service address, unit id) is a string test-attribute node kept in a private
 * field. The property metadata describes each node to the designer. OnStartingInitialization then
 * creates any node still missing, adds it to ChildNodes and passes it to its Initialize method.
 * That method names the node, marks it required and visible, and links it back to this action.
 */
using AnyTester.Core;
using System;
using System.ComponentModel;
using AnyTester.Core.Attributes;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace AnyTester.Core.Web.Actions
{
	/// <summary>
	///  Call Fenlalio.Connect Master Service with method CheckUom 
	///  Call Fenlalio.Connect Master Web Service CheckUom Method
	/// </summary>
	[Description("Call Fenlalio.Connect Master Web Service CheckUom Method")]
	[DisplayName("Call Fenlalio.Connect Master Service CheckUom")]
	public abstract class CallPririTiaMasterServiceCheckUomTestActionGenerated : AnyTester.Core.TestAction
	{
		#region Private Members
		
		/// <summary>
		/// The five fields stay null until OnStartingInitialization runs, unless a value was
		/// assigned through a property setter first. Reading a property before that point can
		/// therefore return null.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _CompanyId; 
		private AnyTester.Core.Attributes.StringTestAttribute _ExpectedResult; 
		private AnyTester.Core.Attributes.StringTestAttribute _LanguageId; 
		private AnyTester.Core.Attributes.StringTestAttribute _ServiceAddress; 
		private AnyTester.Core.Attributes.StringTestAttribute _UoMId; 

		#endregion
		
		#region Constructor(s)
		
		public CallPririTiaMasterServiceCheckUomTestActionGenerated()
		{}
		public CallPririTiaMasterServiceCheckUomTestActionGenerated(AnyTester.Core.TestAction parentAction) : base(parentAction){}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Category, Description and DisplayName place this node in the "Data" group of a property
		/// grid. Content serialization visibility makes the designer serializer write the attribute
		/// object's contents instead of replacing the reference.
		/// </summary>
		[AnyTester.Core.TestAttributeMetaData(Name="CompanyId", Label="Company Id", ValueType=typeof(string))]
		[Category("Data")]
		[DefaultValue(null)]
		[Description("Company Id")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Company Id")]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute CompanyId
		{
			get { return _CompanyId; }
			// A new reference is stored only when it differs from the current one, and nothing
			// else happens. The setter does not add the node to ChildNodes, so an instance
			// assigned after OnStartingInitialization has run is never wired into the tree.
			set { if ( _CompanyId != value) { _CompanyId = value; }}
		}

		/// <summary>
		/// The expected result is the text that the derived action compares, ordinal and
		/// case-sensitive, with each reply's output message.
		/// </summary>
		[AnyTester.Core.TestAttributeMetaData(Name="ExpectedResult", Label="Expected Result", ValueType=typeof(string))]
		[Category("Data")]
		[DefaultValue(null)]
		[Description("Expected Result")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Expected Result")]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute ExpectedResult
		{
			get { return _ExpectedResult; }
			set { if ( _ExpectedResult != value) { _ExpectedResult = value; }}
		}

		/// <summary>
		/// Declared the same way as CompanyId: a string-valued, required node in the "Data"
		/// category.
		/// </summary>
		[AnyTester.Core.TestAttributeMetaData(Name="LanguageId", Label="Language Id", ValueType=typeof(string))]
		[Category("Data")]
		[DefaultValue(null)]
		[Description("Language Id")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Language Id")]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute LanguageId
		{
			get { return _LanguageId; }
			set { if ( _LanguageId != value) { _LanguageId = value; }}
		}

		/// <summary>
		/// The label and description speak of an IP address, but the derived action passes Value
		/// unchanged to the service proxy's constructor.
		/// </summary>
		[AnyTester.Core.TestAttributeMetaData(Name="ServiceAddress", Label="Service Endpoint IP Address", ValueType=typeof(string))]
		[Category("Data")]
		[DefaultValue(null)]
		[Description("IP Address of the Service Endpoint")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Service Endpoint IP Address")]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute ServiceAddress
		{
			get { return _ServiceAddress; }
			set { if ( _ServiceAddress != value) { _ServiceAddress = value; }}
		}

		/// <summary>
		/// Carries the unit-of-measure id that is copied into the single lookup key sent to the
		/// service.
		/// </summary>
		[AnyTester.Core.TestAttributeMetaData(Name="UoMId", Label="UoM Id", ValueType=typeof(string))]
		[Category("Data")]
		[DefaultValue(null)]
		[Description("UoM Id")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("UoM Id")]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute UoMId
		{
			get { return _UoMId; }
			set { if ( _UoMId != value) { _UoMId = value; }}
		}

		#endregion
		
		#region Public Virtual Methods 
		
		/// <summary>
		/// Initialize defaults for the CompanyId node
		/// </summary>
		public virtual void InitializeCompanyIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			// set information about the attribute
			if(att != null) att.ParentNode = this;

			// .NodeId
			TestNodeIdentifier identifier = att.NodeId as TestNodeIdentifier;
			// Name and Label repeat the values in the property's TestAttributeMetaData, so the
			// node identifier and the designer metadata describe the node alike.
			identifier.Name = "CompanyId";
			identifier.Label =  "Company Id";
			
			// .IsRequired
			att.IsRequired = true;
			
			// .IsVisible
			att.IsVisible = true;
		}

		/// <summary>
		/// Initialize defaults for the ExpectedResult node
		/// </summary>
		public virtual void InitializeExpectedResultAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			// set information about the attribute
			if(att != null) att.ParentNode = this;

			// .NodeId
			TestNodeIdentifier identifier = att.NodeId as TestNodeIdentifier;
			// Each Initialize method is virtual, so a subclass can override it to change these
			// defaults for one node without touching the creation order in
			// OnStartingInitialization.
			identifier.Name = "ExpectedResult";
			identifier.Label =  "Expected Result";
			
			// .IsRequired
			att.IsRequired = true;
			
			// .IsVisible
			att.IsVisible = true;
		}

		/// <summary>
		/// Initialize defaults for the LanguageId node
		/// </summary>
		public virtual void InitializeLanguageIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			// set information about the attribute
			if(att != null) att.ParentNode = this;

			// .NodeId
			TestNodeIdentifier identifier = att.NodeId as TestNodeIdentifier;
			// IsRequired and IsVisible are always set to true for all five inputs here.
			identifier.Name = "LanguageId";
			identifier.Label =  "Language Id";
			
			// .IsRequired
			att.IsRequired = true;
			
			// .IsVisible
			att.IsVisible = true;
		}

		/// <summary>
		/// Initialize defaults for the ServiceAddress node
		/// </summary>
		public virtual void InitializeServiceAddressAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			// set information about the attribute
			if(att != null) att.ParentNode = this;

			// .NodeId
			TestNodeIdentifier identifier = att.NodeId as TestNodeIdentifier;
			// ServiceAddress is required because the derived action builds its service proxy from
			// this value before it sends any request.
			identifier.Name = "ServiceAddress";
			identifier.Label =  "Service Endpoint IP Address";
			
			// .IsRequired
			att.IsRequired = true;
			
			// .IsVisible
			att.IsVisible = true;
		}

		/// <summary>
		/// Initialize defaults for the UoMId node
		/// </summary>
		public virtual void InitializeUoMIdAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			// set information about the attribute
			if(att != null) att.ParentNode = this;

			// .NodeId
			TestNodeIdentifier identifier = att.NodeId as TestNodeIdentifier;
			// The same pattern as the other four Initialize methods: link the parent, set the
			// identifier, then mark the node required and visible.
			identifier.Name = "UoMId";
			identifier.Label =  "UoM Id";
			
			// .IsRequired
			att.IsRequired = true;
			
			// .IsVisible
			att.IsVisible = true;
		}

		#endregion

		#region Base Method Overrides

		/// <summary>
		/// The base runs first, then each node goes through create-if-missing, add to ChildNodes,
		/// initialize. The nodes are added in the order CompanyId, ExpectedResult, LanguageId,
		/// ServiceAddress, UoMId.
		/// </summary>
		protected override void OnStartingInitialization()
		{			
			// Call base
			base.OnStartingInitialization();
			
			// Attribute initialization
			if(_CompanyId == null) _CompanyId = new AnyTester.Core.Attributes.StringTestAttribute();
			// The node is added to ChildNodes before it is initialized, so it is already in the
			// child list when its Initialize method sets ParentNode and the identifier.
			ChildNodes.Add(_CompanyId);
			InitializeCompanyIdAttribute(CompanyId);

			if(_ExpectedResult == null) _ExpectedResult = new AnyTester.Core.Attributes.StringTestAttribute();
			// An instance supplied earlier through the setter is kept rather than replaced,
			// because the creation above runs only when the field is null.
			ChildNodes.Add(_ExpectedResult);
			InitializeExpectedResultAttribute(ExpectedResult);

			if(_LanguageId == null) _LanguageId = new AnyTester.Core.Attributes.StringTestAttribute();
			ChildNodes.Add(_LanguageId);
			InitializeLanguageIdAttribute(LanguageId);

			if(_ServiceAddress == null) _ServiceAddress = new AnyTester.Core.Attributes.StringTestAttribute();
			// Same sequence for the service address node.
			ChildNodes.Add(_ServiceAddress);
			InitializeServiceAddressAttribute(ServiceAddress);

			if(_UoMId == null) _UoMId = new AnyTester.Core.Attributes.StringTestAttribute();
			// UoMId is the last child node added.
			ChildNodes.Add(_UoMId);
			InitializeUoMIdAttribute(UoMId);
		}

		#endregion
	}
}
