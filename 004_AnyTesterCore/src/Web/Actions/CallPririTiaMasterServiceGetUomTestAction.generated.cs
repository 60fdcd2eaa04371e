/*
 * Defines the input attributes and initialization shared by every get-unit-of-measure test step;
 * the derived action adds the service call itself. It has the same five string test-attribute
 * nodes as the check step: company, expected result, language, service address and unit id.
 * Property metadata shows each node in the designer's "Data" group. OnStartingInitialization
 * creates any node that is still null, adds it to ChildNodes and hands it to its virtual
 * Initialize method. That method sets the node's parent, name and label, and marks it required and
 * visible.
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
	///  Call Fenlalio.Connect Master Service GetUom
	///  Call Fenlalio.Connect Master Web Service GetUom Method
	/// </summary>
	[DisplayName("Call Fenlalio.Connect Master Service GetUom")]
	[Description("Call Fenlalio.Connect Master Web Service GetUom Method")]
	public abstract class CallPririTiaMasterServiceGetUomTestActionGenerated : AnyTester.Core.TestAction
	{
		#region Private Members
		
		/// <summary>
		/// These fields are null until OnStartingInitialization runs or a setter assigns them, so
		/// code reading the properties earlier must expect null.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _CompanyId; 
		private AnyTester.Core.Attributes.StringTestAttribute _ExpectedResult; 
		private AnyTester.Core.Attributes.StringTestAttribute _LanguageId; 
		private AnyTester.Core.Attributes.StringTestAttribute _ServiceAddress; 
		private AnyTester.Core.Attributes.StringTestAttribute _UoMId; 

		#endregion
		
		#region Constructor(s)
		
		public CallPririTiaMasterServiceGetUomTestActionGenerated()
		{}
		public CallPririTiaMasterServiceGetUomTestActionGenerated(AnyTester.Core.TestAction parentAction) : base(parentAction){}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// CompanyId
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
			// The reference is replaced only when it differs. The new node is not added to
			// ChildNodes here, so registration depends on OnStartingInitialization running after
			// the assignment.
			set { if ( _CompanyId != value) { _CompanyId = value; }}
		}

		/// <summary>
		/// ExpectedResult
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
		/// LanguageId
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
		/// ServiceAddress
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
		/// UoMId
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
			// Name and Label copy the property's TestAttributeMetaData, keeping the identifier and
			// the designer description in step.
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
			// Because these methods are virtual, a subclass can change one node's defaults, such
			// as visibility, without reordering initialization.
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
			// All five inputs are always marked required and visible by these defaults.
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
			// The ServiceAddress node gets its parent link, identifier and flags in the same way
			// as the other inputs.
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
			// The last of the five identical Initialize patterns.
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
		/// The base initialization runs first. Each node is then created if missing, added to
		/// ChildNodes and initialized, in the order CompanyId, ExpectedResult, LanguageId,
		/// ServiceAddress, UoMId.
		/// </summary>
		protected override void OnStartingInitialization()
		{			
			// Call base
			base.OnStartingInitialization();
			
			// Attribute initialization
			if(_CompanyId == null) _CompanyId = new AnyTester.Core.Attributes.StringTestAttribute();
			// The node is added before its Initialize call, so it is already a child when
			// ParentNode and the identifier are set.
			ChildNodes.Add(_CompanyId);
			InitializeCompanyIdAttribute(CompanyId);

			if(_ExpectedResult == null) _ExpectedResult = new AnyTester.Core.Attributes.StringTestAttribute();
			// An ExpectedResult assigned earlier through the setter survives, since it is created
			// only when null.
			ChildNodes.Add(_ExpectedResult);
			InitializeExpectedResultAttribute(ExpectedResult);

			if(_LanguageId == null) _LanguageId = new AnyTester.Core.Attributes.StringTestAttribute();
			ChildNodes.Add(_LanguageId);
			InitializeLanguageIdAttribute(LanguageId);

			if(_ServiceAddress == null) _ServiceAddress = new AnyTester.Core.Attributes.StringTestAttribute();
			// Same create, add and initialize sequence for the service address.
			ChildNodes.Add(_ServiceAddress);
			InitializeServiceAddressAttribute(ServiceAddress);

			if(_UoMId == null) _UoMId = new AnyTester.Core.Attributes.StringTestAttribute();
			// UoMId is added last, completing the five children.
			ChildNodes.Add(_UoMId);
			InitializeUoMIdAttribute(UoMId);
		}

		#endregion
	}
}
