/*
 * Defines a test step that sends the XML in a request file to the remote service through the
 * pririTia proxy, and fails the step when the reply differs from an expected XML file. The
 * abstract base owns five attributes. During OnStartingInitialization it creates any that are
 * null, adds them to ChildNodes, and marks them required and visible. The concrete class then
 * attaches file pickers and change handlers to the two path attributes, so chosen paths are stored
 * relative to the tests folder. At run time DoExecuteTestCommands rebuilds the full paths, calls
 * ECAPISoap, strips the reply's CreationDateTime and compares the two documents with XmlDiff.
 * Every problem is reported as an error message on Root rather than thrown.
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using System.ComponentModel;
using System.Xml;
using System.IO;
using Microsoft.XmlDiffPatch;

namespace AnyTester.Core.Web.Actions {
    /// <summary>
    /// Call Fenlalio.Connect Service
    /// </summary>
	[Description("Call Fenlalio.Connect Web Service")]
	[DisplayName("Call Fenlalio.Connect Service")]
	public abstract class CallPririTiaServiceTestActionGenerated : TestAction {

		/// <summary>
		/// MaxReceivedMessageSize
		/// </summary>
		private Int32TestAttribute _MaxReceivedMessageSize; 

		/// <summary>
		/// RequestFilePath
		/// </summary>
		private StringTestAttribute _RequestFilePath; 

		/// <summary>
		/// ResponseFilePath
		/// </summary>
		private StringTestAttribute _ResponseFilePath; 

		/// <summary>
		/// ServiceAddress
		/// </summary>
		private StringTestAttribute _ServiceAddress; 

		/// <summary>
		/// TimeoutMinutes
		/// </summary>
		private Int32TestAttribute _TimeoutMinutes; 

		/// <summary>
		/// Initializes a new instance of the <see cref="CallPririTiaServiceTestActionGenerated"/> class
		/// </summary>
		public CallPririTiaServiceTestActionGenerated() : base() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CallPririTiaServiceTestActionGenerated"/> class
		/// </summary>
		public CallPririTiaServiceTestActionGenerated(TestAction parentAction) : base(parentAction) {
		}

		/// <plaintext>
		/// Maximum number of bytes in reply message
		/// </plaintext>
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "MaxReceivedMessageSize", Label = "Max Received Message Size", ValueType = typeof(Int32?))]
		[Description("Maximum number of bytes in reply message")]
		[DisplayName("Max Received Message Size")]
		[Category("Data")]
		public Int32TestAttribute MaxReceivedMessageSize {
			get {
				return this._MaxReceivedMessageSize;
			}
			set {
				// The setter assigns only when the reference differs. It does not add the new
				// attribute to ChildNodes or initialize it; only OnStartingInitialization does
				// that.
				if ((this._MaxReceivedMessageSize != value)) {
					this._MaxReceivedMessageSize = value;
				}
			}
		}

		/// <plaintext>
		/// Path to file with request XML to be sent to Fenlalio.Connect Service
		/// </plaintext>
		[Category("Data")]
		[DisplayName("Path to file with request XML to be sent to Service")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "RequestFilePath", Label = "Path to file with request XML to be sent to Service", ValueType = typeof(String))]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[Description("Path to file with request XML to be sent to Fenlalio.Connect Service")]
		public StringTestAttribute RequestFilePath {
			get {
				return this._RequestFilePath;
			}
			set {
				if ((this._RequestFilePath != value)) {
					this._RequestFilePath = value;
				}
			}
		}

		/// <plaintext>
		/// Path to file with expected response XML from Fenlalio.Connect Service
		/// </plaintext>
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "ResponseFilePath", Label = "Path to file with expected response from Service", ValueType = typeof(String))]
		[Description("Path to file with expected response XML from Fenlalio.Connect Service")]
		[DisplayName("Path to file with expected response from Service")]
		[Category("Data")]
		[ReadOnly(true)]
		public StringTestAttribute ResponseFilePath {
			get {
				return this._ResponseFilePath;
			}
			set {
				if ((this._ResponseFilePath != value)) {
					this._ResponseFilePath = value;
				}
			}
		}

		/// <plaintext>
		/// IP Address of the Service Endpoint
		/// </plaintext>
		[DefaultValue(null)]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name = "ServiceAddress", Label = "Service Endpoint IP Address", ValueType = typeof(String))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("IP Address of the Service Endpoint")]
		[DisplayName("Service Endpoint IP Address")]
		[Category("Data")]
		public StringTestAttribute ServiceAddress {
			get {
				return this._ServiceAddress;
			}
			set {
				if ((this._ServiceAddress != value)) {
					this._ServiceAddress = value;
				}
			}
		}

		/// <plaintext>
		/// Total Timeout for this call in Minutes
		/// </plaintext>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "TimeoutMinutes", Label = "Timeout in Minutes", ValueType = typeof(Int32?))]
		[Description("Total Timeout for this call in Minutes")]
		[DisplayName("Timeout in Minutes")]
		[DefaultValue(null)]
		[Category("Data")]
		public Int32TestAttribute TimeoutMinutes {
			get {
				return this._TimeoutMinutes;
			}
			set {
				if ((this._TimeoutMinutes != value)) {
					this._TimeoutMinutes = value;
				}
			}
		}

		/// <plaintext>
		/// Method to initialize attribute [Max Received Message Size]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeMaxReceivedMessageSizeAttribute(Int32TestAttribute att) {
			// Binds the attribute to this action as its parent and gives its node the same name
			// and label as the TestAttributeMetaData on the property. OnStartingInitialization
			// calls it once per attribute, after the attribute has been added to ChildNodes. The
			// Initialize methods below follow the same pattern.
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "MaxReceivedMessageSize";
			(att.NodeId as TestNodeIdentifier).Label = "Max Received Message Size";
			// A required attribute must be given a value. DoExecuteTestCommands reads
			// TimeoutMinutes.Value.Value and the path values without checking them first.
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <plaintext>
		/// Method to initialize attribute [Path to file with request XML to be sent to Service]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeRequestFilePathAttribute(StringTestAttribute att) {
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "RequestFilePath";
			(att.NodeId as TestNodeIdentifier).Label = "Path to file with request XML to be sent to Service";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <plaintext>
		/// Method to initialize attribute [Path to file with expected response from Service]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeResponseFilePathAttribute(StringTestAttribute att) {
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "ResponseFilePath";
			(att.NodeId as TestNodeIdentifier).Label = "Path to file with expected response from Service";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <plaintext>
		/// Method to initialize attribute [Service Endpoint IP Address]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeServiceAddressAttribute(StringTestAttribute att) {
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "ServiceAddress";
			(att.NodeId as TestNodeIdentifier).Label = "Service Endpoint IP Address";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <plaintext>
		/// Method to initialize attribute [Timeout in Minutes]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeTimeoutMinutesAttribute(Int32TestAttribute att) {
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "TimeoutMinutes";
			(att.NodeId as TestNodeIdentifier).Label = "Timeout in Minutes";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <summary>
		/// Runs base initialization first. For each attribute it keeps an instance already assigned
		/// through the property, or creates a new one. It then registers the attribute as a child
		/// node and initializes it, so child order follows this sequence.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			if ((this._MaxReceivedMessageSize == null)) {
				this._MaxReceivedMessageSize = new Int32TestAttribute();
			}
			this.ChildNodes.Add(this._MaxReceivedMessageSize);
			this.InitializeMaxReceivedMessageSizeAttribute(this.MaxReceivedMessageSize);
			if ((this._RequestFilePath == null)) {
				this._RequestFilePath = new StringTestAttribute();
			}
			this.ChildNodes.Add(this._RequestFilePath);
			this.InitializeRequestFilePathAttribute(this.RequestFilePath);
			if ((this._ResponseFilePath == null)) {
				this._ResponseFilePath = new StringTestAttribute();
			}
			this.ChildNodes.Add(this._ResponseFilePath);
			this.InitializeResponseFilePathAttribute(this.ResponseFilePath);
			if ((this._ServiceAddress == null)) {
				this._ServiceAddress = new StringTestAttribute();
			}
			this.ChildNodes.Add(this._ServiceAddress);
			this.InitializeServiceAddressAttribute(this.ServiceAddress);
			if ((this._TimeoutMinutes == null)) {
				this._TimeoutMinutes = new Int32TestAttribute();
			}
			this.ChildNodes.Add(this._TimeoutMinutes);
			this.InitializeTimeoutMinutesAttribute(this.TimeoutMinutes);
		}
	}

	/// <summary>
	/// Call Fenlalio.Connect Service
	/// </summary>
	public class CallPririTiaServiceTestAction : CallPririTiaServiceTestActionGenerated {
		public CallPririTiaServiceTestAction() : base() {
		}

		public CallPririTiaServiceTestAction(TestAction parentAction) : base(parentAction) {
		}

		/// <summary>
		/// Calls base first, because the path attributes exist only after base initialization has
		/// created them; attaching editors or handlers earlier would dereference null.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			// FileNameEditor shows a file-open dialog when the value is edited in a property grid.
			// The dialog returns an absolute path, which the handler below shortens.
			this.RequestFilePath.ValueEditor = new System.Windows.Forms.Design.FileNameEditor();
			this.RequestFilePath.TypedValueChanged += this.OnRequestFilePathValueChanged;
			this.ResponseFilePath.ValueEditor = new System.Windows.Forms.Design.FileNameEditor();
			this.ResponseFilePath.TypedValueChanged += this.OnResponseFilePathValueChanged;
		}

		/// <summary>
		/// Called whenever the typed value changes. Only non-empty rooted paths are rewritten, so
		/// relative paths and empty values pass through unchanged.
		/// </summary>
		private void OnResponseFilePathValueChanged(TestAttributeValueChangedEventArguments<string> args) {
			if (!string.IsNullOrEmpty(this.ResponseFilePath.Value)) {
				// Replace removes every occurrence of the tests folder text, not just a leading
				// one. With TestsFolder "C:\Tests\" and a chosen "C:\Tests\a\resp.xml", the stored
				// value becomes "a\resp.xml", which DoExecuteTestCommands later joins back onto
				// TestsFolder.
				if (Path.IsPathRooted(this.ResponseFilePath.Value)) this.ResponseFilePath.Value = this.ResponseFilePath.Value.Replace(Runner.RunnerConfiguration.Instance.TestsFolder, string.Empty);
			}
		}

		private void OnRequestFilePathValueChanged(TestAttributeValueChangedEventArguments<string> args) {
			if (!string.IsNullOrEmpty(this.RequestFilePath.Value)) {
				// Same shortening as for the response path. For example, TestsFolder "C:\Tests\"
				// and a chosen "C:\Tests\req.xml" give "req.xml".
				if (Path.IsPathRooted(this.RequestFilePath.Value)) this.RequestFilePath.Value = this.RequestFilePath.Value.Replace(Runner.RunnerConfiguration.Instance.TestsFolder, string.Empty);
			}
		}

		/// <summary>
		/// Removes the timestamp so that a reply generated at a different moment can still match.
		/// Both the received and the expected documents are stripped, so either may contain
		/// CreationDateTime.
		/// </summary>
		private void RemoveCreationDateTime(XmlDocument doc) {
			XmlNamespaceManager nsmng = new XmlNamespaceManager(doc.NameTable);
			// Maps the prefix "oagis" to the OAGIS 9 namespace, because XPath cannot match
			// namespaced elements without a prefix bound in the manager.
			nsmng.AddNamespace("oagis", "http://www.openapplications.org/oagis/9");
			bool bNamespaceFound = false;
			// Only the first ApplicationArea anywhere in the document is examined, and within it
			// only the first direct CreationDateTime child is removed.
			XmlNode applicationArea = doc.SelectSingleNode("//oagis:ApplicationArea", nsmng);
			XmlNode creationDateTime;
			if (applicationArea != null) {
				creationDateTime = applicationArea.SelectSingleNode("oagis:CreationDateTime", nsmng);
				if (creationDateTime != null) {
					applicationArea.RemoveChild(creationDateTime);
					bNamespaceFound = true;
				}
			}

			// The unqualified lookup runs only when no namespaced CreationDateTime was removed. It
			// covers replies that use ApplicationArea with no namespace.
			if(!bNamespaceFound){
				applicationArea = doc.SelectSingleNode("//ApplicationArea");
				if (applicationArea != null) {
					creationDateTime = applicationArea.SelectSingleNode("CreationDateTime");
					if (creationDateTime != null) {
						applicationArea.RemoveChild(creationDateTime);
					}
				}
			}
		}

		/// <summary>
		/// Builds the proxy and paths outside the try block. Only the file reads, XML parsing,
		/// service call and comparison are turned into error messages.
		/// </summary>
		protected override void DoExecuteTestCommands() {
			pririTia pririTiaService = new pririTia(this.ServiceAddress.Value);
			// Converts minutes to milliseconds; for example, 2 minutes gives 2 × 60 × 1000 =
			// 120000. TimeoutMinutes must hold a value, because .Value.Value is read with no
			// check.
			pririTiaService.Timeout = this.TimeoutMinutes.Value.Value * 60 * 1000; //Convert minutes to milliseconds
			string requestBaseFolder = null;
			// A rooted path keeps a null prefix, and string concatenation treats null as empty. A
			// relative path gets TestsFolder prefixed by plain concatenation with no separator
			// added, so "C:\Tests\" + "req.xml" gives "C:\Tests\req.xml".
			if (!Path.IsPathRooted(this.RequestFilePath.Value)) {
				requestBaseFolder = Runner.RunnerConfiguration.Instance.TestsFolder;
			}
			string responseBaseFolder = null;
			if (!Path.IsPathRooted(this.ResponseFilePath.Value)) {
				responseBaseFolder = Runner.RunnerConfiguration.Instance.TestsFolder;
			}

			try {
				// The request file's text is sent as-is, without being parsed. Only the expected
				// file and the reply are loaded as XML.
				string XmlRequest = File.ReadAllText(requestBaseFolder + this.RequestFilePath.Value);
				string XmlExpectedString = File.ReadAllText(responseBaseFolder + this.ResponseFilePath.Value);
				XmlDocument XmlExpected = new XmlDocument();
				// A null XmlResolver stops LoadXml from fetching external DTDs or entities the XML
				// might reference.
				XmlExpected.XmlResolver = null;
				XmlExpected.LoadXml(XmlExpectedString);
				RemoveCreationDateTime(XmlExpected);
				string ECAPIsoapResult = null;

				// Any transport fault or timeout from the call throws and lands in the catch
				// below. A null return is handled separately.
				ECAPIsoapResult = pririTiaService.ECAPISoap(XmlRequest);
				if (ECAPIsoapResult != null) {
					XmlDocument XmlReceived = new XmlDocument();
					XmlReceived.XmlResolver = null;
					XmlReceived.LoadXml(ECAPIsoapResult);
					RemoveCreationDateTime(XmlReceived);

					// Equivalent XML passes even when sibling elements are reordered, comments or
					// processing instructions differ, namespace prefixes differ, or whitespace
					// differs.
					var xmlDiff = new XmlDiff(XmlDiffOptions.IgnoreChildOrder | XmlDiffOptions.IgnoreComments |
						XmlDiffOptions.IgnorePI | XmlDiffOptions.IgnorePrefixes | XmlDiffOptions.IgnoreWhitespace);

					// Compare returns true when the documents are equivalent under the options. On
					// a mismatch the raw reply text, including its CreationDateTime, is put into
					// the error message.
					if (!xmlDiff.Compare(XmlReceived, XmlExpected))
					{
						this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTiaSoap Service. Response does not match expected value. Response received was <" + ECAPIsoapResult + ">", Type = TestExecutionMessageType.Error });
					}
				} else
				{
					this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Response was null" , Type = TestExecutionMessageType.Error });
				}
			} catch (Exception ex) {
				// Any exception is reported as an error message with its full message chain and
				// stack trace, and is not rethrown, so the run continues past this step.
				this.Root.AddExecutionMessage(new TestExecutionMessage() { Message = "Error calling PririTiaSoap Service. Inner Exception is <" + ex.GetAllMessagesAndStackTrace() + ">", Type = TestExecutionMessageType.Error });
			}
		}
	}
}
