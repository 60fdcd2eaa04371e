/*
 * Sends one currency record with one matching description to a remote master-data web service and
 * checks the reply. The abstract base declares twelve typed test attributes as child nodes. When
 * initialization starts, each attribute is created if it is missing, added to ChildNodes and then
 * named and flagged. The concrete subclass reads those attribute values in DoExecuteTestCommands
 * and copies them into two one-element arrays for the proxy call. It then adds error messages to
 * the root node when the call throws, returns nothing, reports a service error or returns a
 * message that differs from ExpectedResult.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using AnyTester.Core.Attributes;


using AnyTester.Core;
using AnyTester.Core.PR_MasterData;
using PririTiaServiceCurrencyEndPoint1 = WSPririTiaCurrency.PririTiaServiceCurrencyEndPoint;

namespace AnyTester.Core.Web.Actions
{
	/// <summary>
	/// Holds the attribute tree for the step, with no execution logic, so DoExecuteTestCommands can
	/// override this class and work on attributes that are already built. The description and
	/// display name shown here are what the designer lists for this step.
	/// </summary>
	[System.ComponentModel.Description("Call Fenlalio.Connect Master Web Service SetCurrencyMasterData Method")]
	[System.ComponentModel.DisplayName("Call Fenlalio.Connect Master Service SetCurrencyMasterData")]
	public  abstract class CallPririTiaMasterServiceSetCurrencyMasterDataTestActionGenerated : TestAction
	{
		/// <summary>
		/// Each backing field starts out null and is filled by OnStartingInitialization only when
		/// nothing has set it first. A value that was assigned or deserialized earlier is kept
		/// rather than replaced.
		/// </summary>
		private StringTestAttribute _AlternativeKey;
		private StringTestAttribute _CompanyId;
		private DateTimeTestAttribute _CreationDate;
		private StringTestAttribute _CurrencyId;
		private Int16TestAttribute _DecimalPlaces;
		private StringTestAttribute _ExpectedResult;
		private StringTestAttribute _ISOCode;
		private StringTestAttribute _LanguageId;
		private StringTestAttribute _LongText;
		private BooleanTestAttribute _Primary;
		private StringTestAttribute _ServiceAddress;
		private StringTestAttribute _ShortText;

		public CallPririTiaMasterServiceSetCurrencyMasterDataTestActionGenerated()
		{

		}

		public CallPririTiaMasterServiceSetCurrencyMasterDataTestActionGenerated(TestAction parentAction): base( parentAction )
		{

		}
		/// <summary>
		/// Every attribute property carries the same pattern. ReadOnly(true) stops the property
		/// grid from swapping the attribute object itself, while
		/// DesignerSerializationVisibility.Content makes the serializer write the attribute's inner
		/// contents instead of a reference. The TestAttributeMetaData Name and Label match the
		/// strings set in the matching Initialize method.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.DisplayName(@"Alternative Key")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Category("Data")]
		[TestAttributeMetaData(Name="AlternativeKey", Label="Alternative Key",ValueType = typeof(string))]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Description("Alternative Key")]
		public StringTestAttribute AlternativeKey
		{
			get
			{
				return _AlternativeKey;

			}
			set
			{
				// Compares by reference and assigns only when a different object is given. The new
				// object is not re-parented or added to ChildNodes here; that happens only in
				// OnStartingInitialization.
				if (_AlternativeKey != value)
				{
					this._AlternativeKey = value;
				}
			}
		}
		[System.ComponentModel.DisplayName("Company Id")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="CompanyId", Label="Company Id",ValueType = typeof(string))]
		[System.ComponentModel.Description("Company Id")]
		[System.ComponentModel.Category("Data")]
		public StringTestAttribute CompanyId
		{
			get
			{
				return _CompanyId;

			}
			set
			{
				if (_CompanyId != value)
				{
					this._CompanyId = value;
				}
			}
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Creation Date")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Category("Data")]
		[TestAttributeMetaData(Name="CreationDate", Label="Creation Date",ValueType = typeof(DateTime?))]
		[System.ComponentModel.DisplayName("Creation Date")]
		[System.ComponentModel.DefaultValue(null)]
		public DateTimeTestAttribute CreationDate
		{
			get
			{
				return _CreationDate;

			}
			set
			{
				if (_CreationDate != value)
				{
					this._CreationDate = value;
				}
			}
		}
		[System.ComponentModel.DisplayName("Currency Id")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="CurrencyId", Label="Currency Id",ValueType = typeof(string))]
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.Description("Currency Id")]
		public StringTestAttribute CurrencyId
		{
			get
			{
				return _CurrencyId;

			}
			set
			{
				if (_CurrencyId != value)
				{
					this._CurrencyId = value;
				}
			}
		}
		/// <summary>
		/// Declared as a nullable Int16 value, which DoExecuteTestCommands unwraps and sends as
		/// numDecimalPlaces.
		/// </summary>
		[TestAttributeMetaData(Name="DecimalPlaces", Label="Decimal Places",ValueType = typeof(Int16?))]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Description("Decimal Places")]
		[System.ComponentModel.DisplayName("Decimal Places")]
		public Int16TestAttribute DecimalPlaces
		{
			get
			{
				return _DecimalPlaces;

			}
			set
			{
				if (_DecimalPlaces != value)
				{
					this._DecimalPlaces = value;
				}
			}
		}
		/// <summary>
		/// Not sent to the service. DoExecuteTestCommands compares the service's OutputMsg against
		/// this value after the call.
		/// </summary>
		[TestAttributeMetaData(Name="ExpectedResult", Label="Expected Result",ValueType = typeof(string))]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Description("Expected Result")]
		[System.ComponentModel.DisplayName("Expected Result")]
		public StringTestAttribute ExpectedResult
		{
			get
			{
				return _ExpectedResult;

			}
			set
			{
				if (_ExpectedResult != value)
				{
					this._ExpectedResult = value;
				}
			}
		}
		/// <summary>
		/// Sent as chaISOCode on the currency record only, not on the description.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="ISOCode", Label="ISO Code",ValueType = typeof(string))]
		[System.ComponentModel.Description("ISO Code")]
		[System.ComponentModel.DisplayName("ISO Code")]
		[System.ComponentModel.Category("Data")]
		public StringTestAttribute ISOCode
		{
			get
			{
				return _ISOCode;

			}
			set
			{
				if (_ISOCode != value)
				{
					this._ISOCode = value;
				}
			}
		}
		/// <summary>
		/// Goes only on the description record, as chaLanguageID, and identifies the language that
		/// the short and long texts are written in.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Description("Language Id")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="LanguageId", Label="Language Id",ValueType = typeof(string))]
		[System.ComponentModel.DisplayName("Language Id")]
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.ReadOnly(true)]
		public StringTestAttribute LanguageId
		{
			get
			{
				return _LanguageId;

			}
			set
			{
				if (_LanguageId != value)
				{
					this._LanguageId = value;
				}
			}
		}
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="LongText", Label="Long Text",ValueType = typeof(string))]
		[System.ComponentModel.Description("Long Text")]
		[System.ComponentModel.DisplayName("Long Text")]
		[System.ComponentModel.Category("Data")]
		public StringTestAttribute LongText
		{
			get
			{
				return _LongText;

			}
			set
			{
				if (_LongText != value)
				{
					this._LongText = value;
				}
			}
		}
		/// <summary>
		/// Declared as a nullable bool. It is unwrapped and sent as bitPrimary with its Specified
		/// flag set.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="Primary", Label="Primary",ValueType = typeof(bool?))]
		[System.ComponentModel.Description("Primary")]
		[System.ComponentModel.DisplayName("Primary")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public BooleanTestAttribute Primary
		{
			get
			{
				return _Primary;

			}
			set
			{
				if (_Primary != value)
				{
					this._Primary = value;
				}
			}
		}
		/// <summary>
		/// Its Value is passed straight to the proxy constructor in DoExecuteTestCommands, and the
		/// call is made to that endpoint.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.ReadOnly(true)]
		[TestAttributeMetaData(Name="ServiceAddress", Label="Service Endpoint IP Address",ValueType = typeof(string))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("IP Address of the Service Endpoint")]
		[System.ComponentModel.DisplayName("Service Endpoint IP Address")]
		[System.ComponentModel.DefaultValue(null)]
		public StringTestAttribute ServiceAddress
		{
			get
			{
				return _ServiceAddress;

			}
			set
			{
				if (_ServiceAddress != value)
				{
					this._ServiceAddress = value;
				}
			}
		}
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="ShortText", Label="Short Text",ValueType = typeof(string))]
		[System.ComponentModel.Description("Short Text")]
		[System.ComponentModel.DisplayName("Short Text")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Category("Data")]
		public StringTestAttribute ShortText
		{
			get
			{
				return _ShortText;

			}
			set
			{
				if (_ShortText != value)
				{
					this._ShortText = value;
				}
			}
		}


		/// <summary>
		/// Called by OnStartingInitialization right after the attribute has been added to
		/// ChildNodes. It sets the back-link to this action, writes the node name and label through
		/// the NodeId cast to TestNodeIdentifier, and marks the attribute as required and visible.
		/// Being virtual, a subclass can override it to change these flags for one attribute.
		/// </summary>
		public virtual void InitializeAlternativeKeyAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			// The name and label written below through this identifier must stay equal to the
			// TestAttributeMetaData on the AlternativeKey property.
			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "AlternativeKey";
			attId.Label = "Alternative Key";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "CompanyId";
			attId.Label = "Company Id";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		/// <summary>
		/// Same steps as the other Initialize methods. Because of the matching ValueType, the node
		/// it names holds a nullable DateTime.
		/// </summary>
		public virtual void InitializeCreationDateAttribute(DateTimeTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "CreationDate";
			attId.Label = "Creation Date";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeCurrencyIdAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "CurrencyId";
			attId.Label = "Currency Id";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeDecimalPlacesAttribute(Int16TestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "DecimalPlaces";
			attId.Label = "Decimal Places";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		/// <summary>
		/// Marked required like the data attributes, even though its value is only compared against
		/// the reply and never sent to the service.
		/// </summary>
		public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "ExpectedResult";
			attId.Label = "Expected Result";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeISOCodeAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "ISOCode";
			attId.Label = "ISO Code";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "LanguageId";
			attId.Label = "Language Id";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeLongTextAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "LongText";
			attId.Label = "Long Text";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializePrimaryAttribute(BooleanTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "Primary";
			attId.Label = "Primary";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		/// <summary>
		/// Its label says "IP Address", but the value is handed unchanged to the proxy constructor
		/// as the endpoint address.
		/// </summary>
		public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "ServiceAddress";
			attId.Label = "Service Endpoint IP Address";
			att.IsRequired = true;
			att.IsVisible = true;


		}

		public virtual void InitializeShortTextAttribute(StringTestAttribute att)
		{
			if ( att != null ) att.ParentNode = this;

			TestNodeIdentifier attId = att.NodeId as TestNodeIdentifier;

			attId.Name = "ShortText";
			attId.Label = "Short Text";
			att.IsRequired = true;
			att.IsVisible = true;


		}


		/// <summary>
		/// Runs the base initialization first, then handles the twelve attributes in alphabetical
		/// order, and that order is the order they appear in ChildNodes. For each one it creates
		/// the attribute if the field is null, adds it as a child, and only then calls its
		/// Initialize method, so ParentNode and the identifier are set on a node that is already in
		/// the tree.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode theElementToBeAdded;
			if ( _AlternativeKey == null ) _AlternativeKey = new  StringTestAttribute() ;
			// The cast to ITestNode is what lets the typed attribute be stored in the generic
			// ChildNodes collection.
			theElementToBeAdded = _AlternativeKey as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			// Passes the property rather than the field. Both refer to the same object at this
			// point, since the getter only returns the field.
			this.InitializeAlternativeKeyAttribute( this.AlternativeKey );
			if ( _CompanyId == null ) _CompanyId = new  StringTestAttribute() ;
			theElementToBeAdded = _CompanyId as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeCompanyIdAttribute( this.CompanyId );
			if ( _CreationDate == null ) _CreationDate = new  DateTimeTestAttribute() ;
			theElementToBeAdded = _CreationDate as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeCreationDateAttribute( this.CreationDate );
			if ( _CurrencyId == null ) _CurrencyId = new  StringTestAttribute() ;
			theElementToBeAdded = _CurrencyId as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeCurrencyIdAttribute( this.CurrencyId );
			if ( _DecimalPlaces == null ) _DecimalPlaces = new  Int16TestAttribute() ;
			theElementToBeAdded = _DecimalPlaces as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeDecimalPlacesAttribute( this.DecimalPlaces );
			if ( _ExpectedResult == null ) _ExpectedResult = new  StringTestAttribute() ;
			theElementToBeAdded = _ExpectedResult as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeExpectedResultAttribute( this.ExpectedResult );
			if ( _ISOCode == null ) _ISOCode = new  StringTestAttribute() ;
			theElementToBeAdded = _ISOCode as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeISOCodeAttribute( this.ISOCode );
			if ( _LanguageId == null ) _LanguageId = new  StringTestAttribute() ;
			theElementToBeAdded = _LanguageId as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeLanguageIdAttribute( this.LanguageId );
			if ( _LongText == null ) _LongText = new  StringTestAttribute() ;
			theElementToBeAdded = _LongText as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeLongTextAttribute( this.LongText );
			if ( _Primary == null ) _Primary = new  BooleanTestAttribute() ;
			theElementToBeAdded = _Primary as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializePrimaryAttribute( this.Primary );
			if ( _ServiceAddress == null ) _ServiceAddress = new  StringTestAttribute() ;
			theElementToBeAdded = _ServiceAddress as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeServiceAddressAttribute( this.ServiceAddress );
			if ( _ShortText == null ) _ShortText = new  StringTestAttribute() ;
			theElementToBeAdded = _ShortText as ITestNode;
			this.ChildNodes.Add( theElementToBeAdded );
			this.InitializeShortTextAttribute( this.ShortText );

		}

	}

	/// <summary>
	/// Adds the actual service call to the generated attribute tree. The whole step is one request
	/// and reply, and every outcome is reported as messages on the root node rather than as a
	/// return value.
	/// </summary>
	public class CallPririTiaMasterServiceSetCurrencyMasterDataTestAction : CallPririTiaMasterServiceSetCurrencyMasterDataTestActionGenerated
	{
		/// <summary>
		/// Builds the request from the attribute values and calls SetCurrencyMasterData once. It
		/// then reports at most one of four outcomes: a call exception, a null reply, a service
		/// error, or a reply that differs from ExpectedResult. A failed call produces two messages,
		/// because result stays null and the final else branch also runs.
		/// </summary>
		protected override void DoExecuteTestCommands()
		{
			// The proxy is created fresh on every execution from ServiceAddress.Value, so changing
			// that attribute between runs redirects the call.
			PririTiaServiceCurrencyEndPoint1 currencyService = new PririTiaServiceCurrencyEndPoint1(ServiceAddress.Value);
			// The service method takes arrays, and this step always sends exactly one currency and
			// one description.
			MasterDataCurrency_tblVCNcurrency[] currencies = new MasterDataCurrency_tblVCNcurrency[] { new MasterDataCurrency_tblVCNcurrency() };
			MasterDataCurrency_tblVCNcurrencyDescription[] descriptions = new MasterDataCurrency_tblVCNcurrencyDescription[] { new MasterDataCurrency_tblVCNcurrencyDescription() };
			// The second .Value unwraps the nullable held by the attribute. Primary, CreationDate
			// and DecimalPlaces must therefore hold values, and an empty one raises an exception
			// here, outside the try block, before any call is made.
			currencies[0].bitPrimary = Primary.Value.Value;
			// Under the XmlSerializer convention, a value-type member is written to the request
			// only when its matching Specified flag is true. Without these three assignments,
			// bitPrimary, datCreationDate and numDecimalPlaces would be left out of the message.
			currencies[0].bitPrimarySpecified = true;
			currencies[0].chaAlternativeKey = AlternativeKey.Value;
			currencies[0].chaCompanyFK = CompanyId.Value;
			currencies[0].chaCurrencyID = CurrencyId.Value;
			currencies[0].chaISOCode = ISOCode.Value;
			currencies[0].datCreationDate = CreationDate.Value.Value;
			currencies[0].datCreationDateSpecified = true;
			currencies[0].numDecimalPlaces = DecimalPlaces.Value.Value;
			currencies[0].numDecimalPlacesSpecified = true;
			// The description is tied to the currency by repeating the same company and currency
			// keys. For example, CompanyId "01" and CurrencyId "EUR" appear on both records.
			descriptions[0].chaCompanyFK = CompanyId.Value;
			descriptions[0].chaCurrencyFK = CurrencyId.Value;
			descriptions[0].chaLanguageID = LanguageId.Value;
			descriptions[0].chaLongText = LongText.Value;
			descriptions[0].chaShortText = ShortText.Value;
			// Starts as null so that a thrown call leaves it null, which is what the null check
			// further down detects.
			MasterDataOutput result = null;
			try
			{
               // Any exception from the proxy, including a SOAP fault or a connection failure, is
               // caught below and turned into a message rather than stopping the run.
               result = currencyService.SetCurrencyMasterData(currencies, descriptions);
			}
			catch (Exception ex)
			{
				// Messages are added to the root node, not to this action. The text includes all
				// exception messages and the stack trace from GetAllMessagesAndStackTrace.
				this.Root.AddExecutionMessage(new TestExecutionMessage
				{
					Message = "Error calling PririTia Master Service with method SetCurrencyMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error
				});
			}
			if (result != null)
			{
				// A service error takes precedence over the output message. An OutputError whose
				// ErrorMsg is empty counts as no error, so the check moves on to OutputMsg.
				if (result.OutputError != null && !String.IsNullOrEmpty(result.OutputError.ErrorMsg))
				{
					this.Root.AddExecutionMessage(new TestExecutionMessage
					{
						Message = "Error code was <" + result.OutputError.ErrorCode + "> with message <" + result.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.Error
					});
				}
				else if(!String.IsNullOrEmpty(result.OutputMsg) || !String.IsNullOrEmpty(this.ExpectedResult.Value))
				{
					// String.Equals is an ordinal, case-sensitive comparison. Example: a reply of
					// "OK" against an expected "ok" is reported as a mismatch, and a null
					// ExpectedResult value never matches. When OutputMsg and ExpectedResult are both
					// null or empty, nothing is compared and no message is added.
					if (!String.Equals(result.OutputMsg, this.ExpectedResult.Value))
                    {
                        this.Root.AddExecutionMessage(new TestExecutionMessage
                        {
                            Message = "Reply did not match expected result. Output message was <" + result.OutputMsg +">" , Type = TestExecutionMessageType.Error
                        });
                    }
				}
			}
			else
				this.Root.AddExecutionMessage(new TestExecutionMessage
				{
					Message = "Output Message was null", Type = TestExecutionMessageType.Error
				});
		}
		
		/// <summary>
		/// Parameterless constructor, needed when the step is created without a parent, for example
		/// by the designer or the serializer.
		/// </summary>
		public CallPririTiaMasterServiceSetCurrencyMasterDataTestAction()
		{

		}

		/// <summary>
		/// Passes the parent action down through the generated base to TestAction, so the step is
		/// created already attached beneath that parent.
		/// </summary>
		public CallPririTiaMasterServiceSetCurrencyMasterDataTestAction(TestAction parentAction): base( parentAction )
		{

		}
	}
}
