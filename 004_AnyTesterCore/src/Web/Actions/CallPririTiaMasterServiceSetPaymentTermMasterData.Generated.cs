/*
 * Declares an abstract test step with fifteen editable inputs, each held in a typed test-attribute
 * object: thirteen string attributes and two Int64 attributes for the discount percentages. Each
 * input has a backing field, a property decorated for display in a property grid, and a virtual
 * Initialize method. The Initialize method ties the attribute to this step and sets its name,
 * label, required flag and visible flag. OnStartingInitialization drives the setup: for each
 * input, in a fixed order, it creates the attribute if it is missing, adds it to the step's child
 * nodes, then calls the matching Initialize method.
 */
using System;
using System.ComponentModel;

using AnyTester.Core.Attributes;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core.Web.Actions
{
	/// <summary>
	/// The class is abstract, so it is used only through a derived step; the Description and
	/// DisplayName attributes give the text that identifies the step.
	/// </summary>
	[Description("Call Fenlalio.Connect Master Web Service SetPaymentTermMasterData Method")]
	[DisplayName("Call Fenlalio.Connect Master Service SetPaymentTermMasterData")]
	public abstract class CallPririTiaMasterServiceSetPaymentTermMasterDataTestActionGenerated : TestAction
	{
        /// <summary>
        /// The parameterless constructor leaves every attribute field null;
        /// OnStartingInitialization fills them in later.
        /// </summary>
        public CallPririTiaMasterServiceSetPaymentTermMasterDataTestActionGenerated()
		{ }
        /// <summary>
        /// Passes the parent action to the base constructor; no attribute is created here either.
        /// </summary>
        public CallPririTiaMasterServiceSetPaymentTermMasterDataTestActionGenerated(TestAction parentAction) : base(parentAction)
		{ }

		/// <summary>
		/// Backing field for AccountType. It stays null until the setter or
		/// OnStartingInitialization assigns it, and then the property and the child-node list refer
		/// to this same object.
		/// </summary>
		StringTestAttribute _AccountType;
		/// <summary>
		/// TestAttributeMetaData repeats the name and label that InitializeAccountTypeAttribute
		/// writes into the node identifier, so renaming an input means changing both places.
		/// ReadOnly(true) marks the property itself as not editable in a property grid.
		/// DesignerSerializationVisibility.Content makes the designer serialize the object's
		/// contents rather than the property reference.
		/// </summary>
		[TestAttributeMetaData(Name="AccountType",Label="Account Type",ValueType=typeof(string))]
		[DisplayName("Account Type")]
		[Description("Account Type")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute AccountType
		{
			get
			{
				return _AccountType;
			}
			set
			{
				// Assigns only when the new value compares unequal under !=. The setter does not
				// add the object to the child nodes or call InitializeAccountTypeAttribute, so an
				// object assigned after OnStartingInitialization is not linked to this step by
				// this code.
				if( _AccountType != value )
				{
					_AccountType = value;
				}
			}
		}
		/// <summary>
		/// Backing field for CompanyId, following the same lifecycle as the other attribute fields.
		/// </summary>
		StringTestAttribute _CompanyId;
		[TestAttributeMetaData(Name="CompanyId",Label="Company Id",ValueType=typeof(string))]
		[DisplayName("Company Id")]
		[Description("Company Id")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute CompanyId
		{
			get
			{
				return _CompanyId;
			}
			set
			{
				// The same guarded assignment as the other setters, with no registration or
				// initialization.
				if( _CompanyId != value )
				{
					_CompanyId = value;
				}
			}
		}
		Int64TestAttribute _DiscountPercent1;
		/// <summary>
		/// Unlike the string inputs, the discount percentages use Int64TestAttribute and declare
		/// Int64? as their value type, so the declared type allows an unset (null) percentage.
		/// </summary>
		[TestAttributeMetaData(Name="DiscountPercent1",Label="Discount Percent 1",ValueType=typeof(Int64?))]
		[DisplayName("Discount Percent 1")]
		[Description("Discount Percent 1")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Int64TestAttribute DiscountPercent1
		{
			get
			{
				return _DiscountPercent1;
			}
			set
			{
				if( _DiscountPercent1 != value )
				{
					_DiscountPercent1 = value;
				}
			}
		}
		Int64TestAttribute _DiscountPercent2;
		/// <summary>
		/// Second discount percentage, declared exactly like the first; its name and label differ
		/// only in the trailing digit.
		/// </summary>
		[TestAttributeMetaData(Name="DiscountPercent2",Label="Discount Percent 2",ValueType=typeof(Int64?))]
		[DisplayName("Discount Percent 2")]
		[Description("Discount Percent 2")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Int64TestAttribute DiscountPercent2
		{
			get
			{
				return _DiscountPercent2;
			}
			set
			{
				if( _DiscountPercent2 != value )
				{
					_DiscountPercent2 = value;
				}
			}
		}
		StringTestAttribute _ExpectedResult;
		/// <summary>
		/// ExpectedResult is typed as a string like most inputs, and
		/// InitializeExpectedResultAttribute marks it required.
		/// </summary>
		[TestAttributeMetaData(Name="ExpectedResult",Label="Expected Result",ValueType=typeof(string))]
		[DisplayName("Expected Result")]
		[Description("Expected Result")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ExpectedResult
		{
			get
			{
				return _ExpectedResult;
			}
			set
			{
				if( _ExpectedResult != value )
				{
					_ExpectedResult = value;
				}
			}
		}
		StringTestAttribute _ExtraDays1;
		/// <summary>
		/// Extra days, extra months, limit day and payment day are declared as string values, so no
		/// numeric type is enforced at this level.
		/// </summary>
		[TestAttributeMetaData(Name="ExtraDays1",Label="Extra Days 1",ValueType=typeof(string))]
		[DisplayName("Extra Days 1")]
		[Description("Extra Days 1")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ExtraDays1
		{
			get
			{
				return _ExtraDays1;
			}
			set
			{
				if( _ExtraDays1 != value )
				{
					_ExtraDays1 = value;
				}
			}
		}
		StringTestAttribute _ExtraDays2;
		[TestAttributeMetaData(Name="ExtraDays2",Label="Extra Days 2",ValueType=typeof(string))]
		[DisplayName("Extra Days 2")]
		[Description("Extra Days 2")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ExtraDays2
		{
			get
			{
				return _ExtraDays2;
			}
			set
			{
				if( _ExtraDays2 != value )
				{
					_ExtraDays2 = value;
				}
			}
		}
		StringTestAttribute _ExtraMonths;
		[TestAttributeMetaData(Name="ExtraMonths",Label="Extra Months",ValueType=typeof(string))]
		[DisplayName("Extra Months")]
		[Description("Extra Months")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ExtraMonths
		{
			get
			{
				return _ExtraMonths;
			}
			set
			{
				if( _ExtraMonths != value )
				{
					_ExtraMonths = value;
				}
			}
		}
		StringTestAttribute _LanguageId;
		[TestAttributeMetaData(Name="LanguageId",Label="Language Id",ValueType=typeof(string))]
		[DisplayName("Language Id")]
		[Description("Language Id")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute LanguageId
		{
			get
			{
				return _LanguageId;
			}
			set
			{
				if( _LanguageId != value )
				{
					_LanguageId = value;
				}
			}
		}
		StringTestAttribute _LimitDay;
		[TestAttributeMetaData(Name="LimitDay",Label="Limit Day",ValueType=typeof(string))]
		[DisplayName("Limit Day")]
		[Description("Limit Day")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute LimitDay
		{
			get
			{
				return _LimitDay;
			}
			set
			{
				if( _LimitDay != value )
				{
					_LimitDay = value;
				}
			}
		}
		StringTestAttribute _PaymentDay;
		[TestAttributeMetaData(Name="PaymentDay",Label="Payment Day",ValueType=typeof(string))]
		[DisplayName("Payment Day")]
		[Description("Payment Day")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute PaymentDay
		{
			get
			{
				return _PaymentDay;
			}
			set
			{
				if( _PaymentDay != value )
				{
					_PaymentDay = value;
				}
			}
		}
		StringTestAttribute _PaymentMethod;
		[TestAttributeMetaData(Name="PaymentMethod",Label="Payment Method",ValueType=typeof(string))]
		[DisplayName("Payment Method")]
		[Description("Payment Method")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute PaymentMethod
		{
			get
			{
				return _PaymentMethod;
			}
			set
			{
				if( _PaymentMethod != value )
				{
					_PaymentMethod = value;
				}
			}
		}
		StringTestAttribute _PaymentTermDescription;
		/// <summary>
		/// The label "PaymentTerm Description" has no space inside "PaymentTerm", and
		/// InitializePaymentTermDescriptionAttribute writes the identical text.
		/// </summary>
		[TestAttributeMetaData(Name="PaymentTermDescription",Label="PaymentTerm Description",ValueType=typeof(string))]
		[DisplayName("PaymentTerm Description")]
		[Description("PaymentTerm Description")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute PaymentTermDescription
		{
			get
			{
				return _PaymentTermDescription;
			}
			set
			{
				if( _PaymentTermDescription != value )
				{
					_PaymentTermDescription = value;
				}
			}
		}
		StringTestAttribute _PaymentTermId;
		[TestAttributeMetaData(Name="PaymentTermId",Label="PaymentTerm Id",ValueType=typeof(string))]
		[DisplayName("PaymentTerm Id")]
		[Description("PaymentTerm Id")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute PaymentTermId
		{
			get
			{
				return _PaymentTermId;
			}
			set
			{
				if( _PaymentTermId != value )
				{
					_PaymentTermId = value;
				}
			}
		}
		StringTestAttribute _ServiceAddress;
		/// <summary>
		/// The only input whose label and description differ from its name: it is shown as "Service
		/// Endpoint IP Address".
		/// </summary>
		[TestAttributeMetaData(Name="ServiceAddress",Label="Service Endpoint IP Address",ValueType=typeof(string))]
		[DisplayName("Service Endpoint IP Address")]
		[Description("IP Address of the Service Endpoint")]
		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ServiceAddress
		{
			get
			{
				return _ServiceAddress;
			}
			set
			{
				// Guarded assignment, as in the other setters.
				if( _ServiceAddress != value )
				{
					_ServiceAddress = value;
				}
			}
		}

		/// <summary>
		/// Virtual, so a derived step can change how this attribute is set up.
		/// OnStartingInitialization calls it right after adding the attribute to the child nodes.
		/// It sets ParentNode to this step, writes the name and label into the node identifier
		/// obtained through an as-cast to TestNodeIdentifier, and marks the attribute required and
		/// visible.
		/// </summary>
		public virtual void InitializeAccountTypeAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AccountType";
			nodeId.Label = "Account Type";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for CompanyId; the name and label match its TestAttributeMetaData.
		/// </summary>
		public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "CompanyId";
			nodeId.Label = "Company Id";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps, applied to an Int64TestAttribute; the name and label match the metadata on
		/// DiscountPercent1.
		/// </summary>
		public virtual void InitializeDiscountPercent1Attribute(Int64TestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "DiscountPercent1";
			nodeId.Label = "Discount Percent 1";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Int64 counterpart for the second discount, differing from the first only in name and
		/// label.
		/// </summary>
		public virtual void InitializeDiscountPercent2Attribute(Int64TestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "DiscountPercent2";
			nodeId.Label = "Discount Percent 2";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Marks the expected result required and visible, like every other input of this step.
		/// </summary>
		public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ExpectedResult";
			nodeId.Label = "Expected Result";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// The two extra-day initializers differ only in the trailing digit of their name and
		/// label.
		/// </summary>
		public virtual void InitializeExtraDays1Attribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ExtraDays1";
			nodeId.Label = "Extra Days 1";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		public virtual void InitializeExtraDays2Attribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ExtraDays2";
			nodeId.Label = "Extra Days 2";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for ExtraMonths.
		/// </summary>
		public virtual void InitializeExtraMonthsAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ExtraMonths";
			nodeId.Label = "Extra Months";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for LanguageId.
		/// </summary>
		public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "LanguageId";
			nodeId.Label = "Language Id";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for LimitDay.
		/// </summary>
		public virtual void InitializeLimitDayAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "LimitDay";
			nodeId.Label = "Limit Day";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for PaymentDay.
		/// </summary>
		public virtual void InitializePaymentDayAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "PaymentDay";
			nodeId.Label = "Payment Day";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for PaymentMethod.
		/// </summary>
		public virtual void InitializePaymentMethodAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "PaymentMethod";
			nodeId.Label = "Payment Method";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Writes the label without a space in "PaymentTerm", matching the property's metadata.
		/// </summary>
		public virtual void InitializePaymentTermDescriptionAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "PaymentTermDescription";
			nodeId.Label = "PaymentTerm Description";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Same steps for PaymentTermId, with the same "PaymentTerm" label spelling.
		/// </summary>
		public virtual void InitializePaymentTermIdAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "PaymentTermId";
			nodeId.Label = "PaymentTerm Id";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Writes the label "Service Endpoint IP Address" rather than the name, matching the
		/// property's DisplayName.
		/// </summary>
		public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
		{
			if( att != null ) att.ParentNode = this;
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ServiceAddress";
			nodeId.Label = "Service Endpoint IP Address";
			att.IsRequired = true;
			att.IsVisible = true;
		}
        /// <summary>
        /// Runs the base initialization first. Then, for each input in a fixed order, it creates
        /// the attribute only if none is assigned yet, adds it to the child nodes and initializes
        /// it. Because existing instances are kept, an attribute assigned through a setter before
        /// this point is reused; a new one is built only for inputs that are still null.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
			// ChildNodes is read through an ITestNode cast of this step, and each attribute is
			// added to it before its Initialize method runs.
			var childNodes = ((ITestNode)this).ChildNodes;

			// The field is tested and filled directly, and then the property is passed to the
			// Initialize method. The getter returns that same field, so both refer to one object.
			if( _AccountType == null ) _AccountType = new StringTestAttribute();
			childNodes.Add(_AccountType);
			InitializeAccountTypeAttribute(AccountType);
			if( _CompanyId == null ) _CompanyId = new StringTestAttribute();
			childNodes.Add(_CompanyId);
			InitializeCompanyIdAttribute(CompanyId);
			// The two discount inputs get Int64TestAttribute instances, matching their field
			// types.
			if( _DiscountPercent1 == null ) _DiscountPercent1 = new Int64TestAttribute();
			childNodes.Add(_DiscountPercent1);
			InitializeDiscountPercent1Attribute(DiscountPercent1);
			if( _DiscountPercent2 == null ) _DiscountPercent2 = new Int64TestAttribute();
			childNodes.Add(_DiscountPercent2);
			InitializeDiscountPercent2Attribute(DiscountPercent2);
			if( _ExpectedResult == null ) _ExpectedResult = new StringTestAttribute();
			childNodes.Add(_ExpectedResult);
			InitializeExpectedResultAttribute(ExpectedResult);
			if( _ExtraDays1 == null ) _ExtraDays1 = new StringTestAttribute();
			childNodes.Add(_ExtraDays1);
			InitializeExtraDays1Attribute(ExtraDays1);
			if( _ExtraDays2 == null ) _ExtraDays2 = new StringTestAttribute();
			childNodes.Add(_ExtraDays2);
			InitializeExtraDays2Attribute(ExtraDays2);
			if( _ExtraMonths == null ) _ExtraMonths = new StringTestAttribute();
			childNodes.Add(_ExtraMonths);
			InitializeExtraMonthsAttribute(ExtraMonths);
			if( _LanguageId == null ) _LanguageId = new StringTestAttribute();
			childNodes.Add(_LanguageId);
			InitializeLanguageIdAttribute(LanguageId);
			if( _LimitDay == null ) _LimitDay = new StringTestAttribute();
			childNodes.Add(_LimitDay);
			InitializeLimitDayAttribute(LimitDay);
			if( _PaymentDay == null ) _PaymentDay = new StringTestAttribute();
			childNodes.Add(_PaymentDay);
			InitializePaymentDayAttribute(PaymentDay);
			if( _PaymentMethod == null ) _PaymentMethod = new StringTestAttribute();
			childNodes.Add(_PaymentMethod);
			InitializePaymentMethodAttribute(PaymentMethod);
			if( _PaymentTermDescription == null ) _PaymentTermDescription = new StringTestAttribute();
			childNodes.Add(_PaymentTermDescription);
			InitializePaymentTermDescriptionAttribute(PaymentTermDescription);
			if( _PaymentTermId == null ) _PaymentTermId = new StringTestAttribute();
			childNodes.Add(_PaymentTermId);
			InitializePaymentTermIdAttribute(PaymentTermId);
			// ServiceAddress is set up last. Adding an input means adding a create, add and
			// initialize group here, as well as a field, a property and an Initialize method.
			if( _ServiceAddress == null ) _ServiceAddress = new StringTestAttribute();
			childNodes.Add(_ServiceAddress);
			InitializeServiceAddressAttribute(ServiceAddress);
        }
	}
}
