/*
 * Defines a test step that sends one user master-data record to a SOAP master-data service and
 * checks the reply. The abstract base class owns thirteen input attributes.
 * OnStartingInitialization creates any attribute that is missing, attaches it as a child node and
 * runs its virtual Initialize method, which names it, labels it and marks it required and visible.
 * The concrete subclass's DoExecuteTestCommands then reads the attribute values, copies them into
 * a single-element request array and calls SetUserMasterData on a proxy built from ServiceAddress.
 * It records an error execution message on the root when the call throws, when the reply is null,
 * when the reply carries an error message, or when the reply's output message differs from
 * ExpectedResult.
 */
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;

using AnyTester.Core.Attributes;
using AnyTester.Core.PR_MasterData;
using AnyTester.CoreApi.SelWebsService.UserClient;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// Description and DisplayName are the standard System.ComponentModel attributes that designers
    /// and property grids show for this action. The class is abstract, so only the subclass that
    /// supplies DoExecuteTestCommands can be instantiated.
    /// </summary>
    [System.ComponentModel.Description("Call Fenlalio.Connect Master Web Service SetUserMasterData Method")]
    [System.ComponentModel.DisplayName("Call Fenlalio.Connect Master Service SetUserMasterData")]
    public abstract class CallPririTiaMasterServiceSetUserMasterDataTestActionGenerated : AnyTester.Core.TestAction
    {
        /// <summary>
        /// Builds an action with no parent. The attribute objects are not created here; they are
        /// created in OnStartingInitialization.
        /// </summary>
        public CallPririTiaMasterServiceSetUserMasterDataTestActionGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes parentAction unchanged to the base TestAction constructor. As with the
        /// parameterless constructor, the attribute fields stay null until OnStartingInitialization
        /// runs.
        /// </summary>
        public CallPririTiaMasterServiceSetUserMasterDataTestActionGenerated(AnyTester.Core.TestAction parentAction)
            : base(parentAction)
        { 
        }

        /// <summary>
        /// Backing fields for the thirteen inputs. Each stays null until OnStartingInitialization
        /// fills it or a caller assigns it through its property. The two date fields use
        /// DateTimeTestAttribute and every other field uses StringTestAttribute.
        /// </summary>
        private StringTestAttribute _AddressId;
        private DateTimeTestAttribute _ChangeDate;
        private StringTestAttribute _CompanyId;
        private DateTimeTestAttribute _CreationDate;
        private StringTestAttribute _ExpectedResult;
        private StringTestAttribute _FirstName;
        private StringTestAttribute _LanguageId;
        private StringTestAttribute _LastName;
        private StringTestAttribute _PersonalNumber;
        private StringTestAttribute _Salutation;
        private StringTestAttribute _ServiceAddress;
        private StringTestAttribute _SMTPAddress;
        private StringTestAttribute _UserId;

        /// <summary>
        /// ReadOnly(true) stops a property grid from replacing the attribute object itself, and
        /// DesignerSerializationVisibility.Content serializes the object's contents rather than the
        /// reference. TestAttributeMetaData records the name, label and value type, and the
        /// Initialize method later writes that same name and label onto the node.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("Address Id")]
        [Description("Address Id")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "AddressId", Label = "Address Id", ValueType = typeof(System.String))]
        public StringTestAttribute AddressId
        {
            // Returns the field as stored, so it yields null before initialization unless a caller
            // has assigned a value.
            get { return _AddressId; }
            set
            {
                // The reference check makes assigning the same object a no-op. A new object is
                // only stored here: it is not added to ChildNodes or initialized, because that
                // happens only inside OnStartingInitialization.
                if (!ReferenceEquals(_AddressId, value))
                {
                    _AddressId = value;
                }
            }
        }

        /// <summary>
        /// The metadata declares a nullable DateTime value type, which is why execution has to
        /// unwrap the attribute's value a second time before it can use the date.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("Change Date")]
        [Description("Change Date")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "ChangeDate", Label = "Change Date", ValueType = typeof(System.Nullable<System.DateTime>))]
        public DateTimeTestAttribute ChangeDate
        {
            get { return _ChangeDate; }
            set
            {
                if (!ReferenceEquals(_ChangeDate, value))
                {
                    _ChangeDate = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Company Id")]
        [Description("Company Id")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "CompanyId", Label = "Company Id", ValueType = typeof(System.String))]
        public StringTestAttribute CompanyId
        {
            get { return _CompanyId; }
            set
            {
                if (!ReferenceEquals(_CompanyId, value))
                {
                    _CompanyId = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Creation Date")]
        [Description("Creation Date")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "CreationDate", Label = "Creation Date", ValueType = typeof(System.Nullable<System.DateTime>))]
        public DateTimeTestAttribute CreationDate
        {
            get { return _CreationDate; }
            set
            {
                if (!ReferenceEquals(_CreationDate, value))
                {
                    _CreationDate = value;
                }
            }
        }

        /// <summary>
        /// The value of this attribute is compared, as an ordinal and case-sensitive match, with
        /// the service's OutputMsg after the call. It is never sent to the service.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("Expected Result")]
        [Description("Expected Result")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "ExpectedResult", Label = "Expected Result", ValueType = typeof(System.String))]
        public StringTestAttribute ExpectedResult
        {
            get { return _ExpectedResult; }
            set
            {
                if (!ReferenceEquals(_ExpectedResult, value))
                {
                    _ExpectedResult = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("First Name")]
        [Description("First Name")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "FirstName", Label = "First Name", ValueType = typeof(System.String))]
        public StringTestAttribute FirstName
        {
            get { return _FirstName; }
            set
            {
                if (!ReferenceEquals(_FirstName, value))
                {
                    _FirstName = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Language Id")]
        [Description("Language Id")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "LanguageId", Label = "Language Id", ValueType = typeof(System.String))]
        public StringTestAttribute LanguageId
        {
            get { return _LanguageId; }
            set
            {
                if (!ReferenceEquals(_LanguageId, value))
                {
                    _LanguageId = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Last Name")]
        [Description("Last Name")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "LastName", Label = "Last Name", ValueType = typeof(System.String))]
        public StringTestAttribute LastName
        {
            get { return _LastName; }
            set
            {
                if (!ReferenceEquals(_LastName, value))
                {
                    _LastName = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Personal Number")]
        [Description("Personal Number")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "PersonalNumber", Label = "Personal Number", ValueType = typeof(System.String))]
        public StringTestAttribute PersonalNumber
        {
            get { return _PersonalNumber; }
            set
            {
                if (!ReferenceEquals(_PersonalNumber, value))
                {
                    _PersonalNumber = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("Salutation")]
        [Description("Salutation")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "Salutation", Label = "Salutation", ValueType = typeof(System.String))]
        public StringTestAttribute Salutation
        {
            get { return _Salutation; }
            set
            {
                if (!ReferenceEquals(_Salutation, value))
                {
                    _Salutation = value;
                }
            }
        }

        /// <summary>
        /// Despite the label, the value is passed as is to the service proxy constructor and is not
        /// checked or parsed anywhere in this class.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("Service Endpoint IP Address")]
        [Description("IP Address of the Service Endpoint")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "ServiceAddress", Label = "Service Endpoint IP Address", ValueType = typeof(System.String))]
        public StringTestAttribute ServiceAddress
        {
            get { return _ServiceAddress; }
            set
            {
                if (!ReferenceEquals(_ServiceAddress, value))
                {
                    _ServiceAddress = value;
                }
            }
        }

        /// <summary>
        /// The value is copied into chaSMTPaddress of the request with no format check.
        /// </summary>
        [ReadOnly(true)]
        [DisplayName("SMTP Address")]
        [Description("SMTP Address")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "SMTPAddress", Label = "SMTP Address", ValueType = typeof(System.String))]
        public StringTestAttribute SMTPAddress
        {
            get { return _SMTPAddress; }
            set
            {
                if (!ReferenceEquals(_SMTPAddress, value))
                {
                    _SMTPAddress = value;
                }
            }
        }

        [ReadOnly(true)]
        [DisplayName("User Id")]
        [Description("User Id")]
        [Category("Data")]
        [DefaultValue((string)null)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [TestAttributeMetaData(Name = "UserId", Label = "User Id", ValueType = typeof(System.String))]
        public StringTestAttribute UserId
        {
            get { return _UserId; }
            set
            {
                if (!ReferenceEquals(_UserId, value))
                {
                    _UserId = value;
                }
            }
        }

        /// <summary>
        /// Virtual so that a derived action can change how the attribute is set up.
        /// OnStartingInitialization calls it right after adding the attribute to ChildNodes, so
        /// ParentNode is set only after the child link exists.
        /// </summary>
        public virtual void InitializeAddressIdAttribute(StringTestAttribute att)
        {
            // Links the attribute back to this action as its parent node.
            if (att != null) att.ParentNode = this;
            // Reads the attribute's NodeId through an as-cast to TestNodeIdentifier and then sets
            // its Name and Label on that identifier.
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"AddressId";
            nodeId.Label = "Address Id";
            // Every input of this action is marked required and visible. No attribute here is
            // optional or hidden.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Same steps as the address attribute, for the change date, which execution later copies
        /// into datChangedDate.
        /// </summary>
        public virtual void InitializeChangeDateAttribute(DateTimeTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"ChangeDate";
            nodeId.Label = "Change Date";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeCompanyIdAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"CompanyId";
            nodeId.Label = "Company Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeCreationDateAttribute(DateTimeTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"CreationDate";
            nodeId.Label = "Creation Date";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeExpectedResultAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"ExpectedResult";
            nodeId.Label = "Expected Result";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeFirstNameAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"FirstName";
            nodeId.Label = "First Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeLanguageIdAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"LanguageId";
            nodeId.Label = "Language Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeLastNameAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"LastName";
            nodeId.Label = "Last Name";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializePersonalNumberAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"PersonalNumber";
            nodeId.Label = "Personal Number";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeSalutationAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"Salutation";
            nodeId.Label = "Salutation";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// Names the service address node. Its value is the one input used to construct the proxy
        /// rather than to fill the request record.
        /// </summary>
        public virtual void InitializeServiceAddressAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"ServiceAddress";
            nodeId.Label = "Service Endpoint IP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        public virtual void InitializeSMTPAddressAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"SMTPAddress";
            nodeId.Label = "SMTP Address";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        /// <summary>
        /// The last of the thirteen setup methods. Each sets a Name that matches its property name,
        /// so overriding code should keep the Name the same as the TestAttributeMetaData Name.
        /// </summary>
        public virtual void InitializeUserIdAttribute(StringTestAttribute att)
        {
            if (att != null) att.ParentNode = this;
            AnyTester.Core.TestNodeIdentifier nodeId = att.NodeId as AnyTester.Core.TestNodeIdentifier;
            nodeId.Name = @"UserId";
            nodeId.Label = "User Id";
            att.IsRequired = true;
            att.IsVisible = true;
        }

        /// <summary>
        /// Runs base initialization first. It then handles each attribute in alphabetical order:
        /// reuse the existing object or create one, add it to this node's ChildNodes, then
        /// initialize it through the property, which returns the same object as the field.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            // Casting this to ITestNode gives access to ChildNodes through the interface.
            AnyTester.Core.ITestNode thisAsTestNode = this;
            // An attribute assigned before initialization, for example by a property setter, is
            // kept, and only a null field gets a new empty attribute.
            if (_AddressId == null) _AddressId = new StringTestAttribute();
            // The attribute is added before it is initialized, so its name, label and flags are
            // set while it is already a child of this action.
            thisAsTestNode.ChildNodes.Add(_AddressId);
            InitializeAddressIdAttribute(AddressId);
            // The date attributes follow the same create, add and initialize sequence but use
            // DateTimeTestAttribute.
            if (_ChangeDate == null) _ChangeDate = new DateTimeTestAttribute();
            thisAsTestNode.ChildNodes.Add(_ChangeDate);
            InitializeChangeDateAttribute(ChangeDate);
            if (_CompanyId == null) _CompanyId = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_CompanyId);
            InitializeCompanyIdAttribute(CompanyId);
            if (_CreationDate == null) _CreationDate = new DateTimeTestAttribute();
            thisAsTestNode.ChildNodes.Add(_CreationDate);
            InitializeCreationDateAttribute(CreationDate);
            if (_ExpectedResult == null) _ExpectedResult = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_ExpectedResult);
            InitializeExpectedResultAttribute(ExpectedResult);
            if (_FirstName == null) _FirstName = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_FirstName);
            InitializeFirstNameAttribute(FirstName);
            if (_LanguageId == null) _LanguageId = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_LanguageId);
            InitializeLanguageIdAttribute(LanguageId);
            if (_LastName == null) _LastName = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_LastName);
            InitializeLastNameAttribute(LastName);
            if (_PersonalNumber == null) _PersonalNumber = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_PersonalNumber);
            InitializePersonalNumberAttribute(PersonalNumber);
            if (_Salutation == null) _Salutation = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_Salutation);
            InitializeSalutationAttribute(Salutation);
            // The service address attribute is set up like the data fields even though execution
            // uses it only for the proxy.
            if (_ServiceAddress == null) _ServiceAddress = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_ServiceAddress);
            InitializeServiceAddressAttribute(ServiceAddress);
            if (_SMTPAddress == null) _SMTPAddress = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_SMTPAddress);
            InitializeSMTPAddressAttribute(SMTPAddress);
            // The user id attribute is the last child added, so ChildNodes ends with it.
            if (_UserId == null) _UserId = new StringTestAttribute();
            thisAsTestNode.ChildNodes.Add(_UserId);
            InitializeUserIdAttribute(UserId);
        }
    }
    /// <summary>
    /// Concrete action that carries out the service call. All of its inputs come from the attribute
    /// properties set up by the base class.
    /// </summary>
    public class CallPririTiaMasterServiceSetUserMasterDataTestAction : CallPririTiaMasterServiceSetUserMasterDataTestActionGenerated
    {
        /// <summary>
        /// The steps are: build the proxy, fill one request record, call the service once, then
        /// turn the outcome into error execution messages on Root. When no error message is added,
        /// the step records nothing at all.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // A new proxy is built on every execution, with ServiceAddress.Value as its only
            // constructor argument.
            PririTiaServiceUserEndPoint1 pririTiaMasterService = new PririTiaServiceUserEndPoint1(ServiceAddress.Value);
            // The service method takes an array of user records, and this step always sends an
            // array that holds exactly one record.
            MasterDataUser_tblVCNuser[] request = new MasterDataUser_tblVCNuser[] { new MasterDataUser_tblVCNuser() };
            // The string attribute values are copied as they are, so a null or empty value becomes
            // a null or empty field in the request.
            request[0].chaNameFirst = FirstName.Value;
            request[0].chaNameLast = LastName.Value;
            request[0].chaPersonalNumber = PersonalNumber.Value;
            request[0].chaLanguageID = LanguageId.Value;
            request[0].chaCompanyFK = CompanyId.Value;
            request[0].chaUserID = UserId.Value;
            request[0].chaAddressID = AddressId.Value;
            request[0].chaSMTPaddress = SMTPAddress.Value;
            // The Salutation attribute fills the field named chaTitle.
            request[0].chaTitle = Salutation.Value;
            // The second .Value unwraps the nullable date. A date must be set before execution,
            // and because these lines run outside the try block below, a failure here is not
            // turned into an execution message by that catch.
            request[0].datChangedDate = ChangeDate.Value.Value;
            // With an XmlSerializer SOAP proxy, a value-type member is written only when its
            // matching Specified flag is true. Without this flag the change date would not be
            // sent.
            request[0].datChangedDateSpecified = true;
            request[0].datCreationDate = CreationDate.Value.Value;
            // Same rule as the change date: the creation date is sent only because its Specified
            // flag is set to true.
            request[0].datCreationDateSpecified = true;

            // Initialized to null so that the check below sees null when the call throws.
            MasterDataOutput response = null;
            try
            {
                // The only line inside the try. Any exception from the proxy call lands in the
                // catch.
                response = pririTiaMasterService.SetUserMasterData(request);
            }
            catch (Exception ex)
            {
                // The full message chain and stack trace are added as an error, and execution
                // continues. Because response stays null, the else branch below then adds a second
                // error, so a failed call records two messages.
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTia Master Service with method SetUserMasterData. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
            }

            // A null reply, whether from an exception or a service returning nothing, goes to the
            // else branch.
            if (response != null)
            {
                // An error counts only when OutputError exists and its ErrorMsg is non-empty. An
                // ErrorCode with an empty ErrorMsg is ignored, and this branch takes priority over
                // checking OutputMsg.
                if (response.OutputError != null && !String.IsNullOrEmpty(response.OutputError.ErrorMsg))
                {
                    Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error code was <" + response.OutputError.ErrorCode + "> with message <" + response.OutputError.ErrorMsg + ">", Type = TestExecutionMessageType.Error });
                }
                else if (!String.IsNullOrEmpty(response.OutputMsg) || !String.IsNullOrEmpty(ExpectedResult.Value))
                {
                    // string.Equals is ordinal and case-sensitive. For example, "OK" against "ok"
                    // records a mismatch, and a null ExpectedResult.Value also counts as a
                    // mismatch whenever OutputMsg is non-empty.
                    if (!String.Equals(response.OutputMsg, ExpectedResult.Value))
                    {
                        // The message contains the actual output but not the expected value.
                        Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Reply did not match expected result. Output message was <" + response.OutputMsg + ">", Type = TestExecutionMessageType.Error });
                    }
                }
            }
            else
            {
                // Recorded whenever response is null, including right after the exception branch
                // above has already recorded the call error.
                Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Output Message was null", Type = TestExecutionMessageType.Error });
            }
        }

        /// <summary>
        /// Parameterless constructor that passes through to the base class. The inputs are created
        /// later by OnStartingInitialization.
        /// </summary>
        public CallPririTiaMasterServiceSetUserMasterDataTestAction() 
            : base()
        {
        }

        /// <summary>
        /// Passes parentAction through to the base constructor, which hands it on to TestAction.
        /// </summary>
        public CallPririTiaMasterServiceSetUserMasterDataTestAction(AnyTester.Core.TestAction parentAction)
            : base(parentAction)
        { 
        }
    }
}
