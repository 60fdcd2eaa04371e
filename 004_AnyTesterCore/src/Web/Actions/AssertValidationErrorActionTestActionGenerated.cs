/*
 * Declares the editable settings for the check that expected validation messages are on a page.
 * The settings are an assertion message, a retry delay in milliseconds, a retry count and a tree
 * of expected messages. Each setting is a test attribute held in a private field and exposed
 * through a property that carries display, category and metadata attributes. When initialization
 * starts, OnStartingInitialization creates any attribute that is still null, adds it to this
 * node's ChildNodes and runs its Initialize method. That method sets the attribute's parent, name,
 * label, required flag and visibility, plus a default-value or value factory where there is one.
 * The class is abstract, so the comparison against the page comes from a subclass.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
	using System;
	using System.ComponentModel;
	using Ixrora.Practices.Common.Light.Collections;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Types;

		/// <summary>
		/// Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) se encontram presentes na página, de acordo com o resultado esperado.
		/// </summary>
		[Description("Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) se encontram presentes na página, de acordo com o resultado esperado.")]
		[DisplayName("Verificar Mensagens de Validação")]
		public abstract class AssertValidationErrorActionTestActionGenerated : WebTestAction, AnyTester.Core.IPositiveAssertTestAction, AnyTester.Core.IAssertTestAction {

		
		/// <summary>
		/// These fields stay null until OnStartingInitialization fills them, unless a setter
		/// assigned an attribute earlier, in which case that instance is kept and configured.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _AssertMessage ;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain ;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry ;
		private AnyTester.Core.Web.Types.ValidationMessageNodeCollectionTestAttribute _MessageList ;

	

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertValidationErrorActionTestAction'/> class.
		/// </summary>
		public AssertValidationErrorActionTestActionGenerated() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertValidationErrorActionTestAction'/> class.
		/// </summary>
		public AssertValidationErrorActionTestActionGenerated(TestAction parentAction) : 
				base(parentAction) {
		}

		/// <summary>
		/// Mensagem que descreve a verificação sendo feita.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "AssertMessage", Label = "Mensagem verificação", ValueType = typeof(string))]
		[Description("Mensagem que descreve a verificação sendo feita.")]
		[DisplayName("Mensagem verificação")]
		[Category("Verificação")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.StringTestAttribute AssertMessage {
			get {
				return _AssertMessage;
			}
			set {
				// The setter only swaps the reference; it neither sets ParentNode nor adds the
				// attribute to ChildNodes, which happens only during OnStartingInitialization.
				if (( _AssertMessage != value)) {
					_AssertMessage = value;
				}
				
			}
			
		}
		/// <summary>
		/// Tempo de espera até voltar a tentar a verificação.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "HowLongToWaitToTryAgain", Label = "Quanto tempo para voltar a tentar a verificação (ms)", ValueType = typeof(Nullable<int>))]
		[Description("Tempo de espera até voltar a tentar a verificação.")]
		[DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
		[Category("Verificação")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain {
			get {
				return _HowLongToWaitToTryAgain;
			}
			set {
				if (( _HowLongToWaitToTryAgain != value)) {
					_HowLongToWaitToTryAgain = value;
				}
				
			}
			
		}
		/// <summary>
		/// Número de vezes que se deve voltar a tentar a verificação.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "HowManyTimesToRetry", Label = "Tentar a verificação quantas vezes", ValueType = typeof(Nullable<int>))]
		[Description("Número de vezes que se deve voltar a tentar a verificação.")]
		[DisplayName("Tentar a verificação quantas vezes")]
		[Category("Verificação")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry {
			get {
				return _HowManyTimesToRetry;
			}
			set {
				if (( _HowManyTimesToRetry != value)) {
					_HowManyTimesToRetry = value;
				}
				
			}
			
		}
		/// <summary>
		/// Lista de Mensagens
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "MessageList", Label = "Lista de Mensagens", ValueType = typeof(AnyTester.Core.Web.Types.ValidationMessageNodeCollection))]
		[Description("Lista de Mensagens")]
		[DisplayName("Lista de Mensagens")]
		[Category("Data")]
		public AnyTester.Core.Web.Types.ValidationMessageNodeCollectionTestAttribute MessageList {
			get {
				return _MessageList;
			}
			set {
				if (( _MessageList != value)) {
					_MessageList = value;
				}
				
			}
			
		}

		/// <summary>
		/// Method is used to allow Assert Message value to be initialized.
		/// </summary>
		public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			// The node id is cast to TestNodeIdentifier so its Name and Label can be written; the
			// Name matches the Name in the property's TestAttributeMetaDataAttribute.
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AssertMessage";
			nodeId.Label = "Mensagem verificação";
			// AssertMessage is required, while the two retry settings below are optional.
			att.IsRequired = true;
			att.IsVisible = true;

		}
		/// <summary>
		/// Method is used to allow HowLongToWaitToTryAgain value to be initialized.
		/// </summary>
		public virtual void InitializeHowLongToWaitToTryAgainAttribute(AnyTester.Core.Attributes.Int32TestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "HowLongToWaitToTryAgain";
			nodeId.Label = "Quanto tempo para voltar a tentar a verificação (ms)";
			// A delegate is stored instead of a number, so RunnerConfiguration.Instance is read
			// each time the delegate is invoked rather than once here.
			att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
			// Optional, unlike AssertMessage and MessageList.
			att.IsRequired = false;
			att.IsVisible = true;

		}

		public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue() {
			
			// Returned as object so the method fits the DefaultValueMethod delegate; the value is
			// whatever the runner configuration holds at call time.
			return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
		}
		/// <summary>
		/// Method is used to allow HowManyTimesToRetry value to be initialized.
		/// </summary>
		public virtual void InitializeHowManyTimesToRetryAttribute(AnyTester.Core.Attributes.Int32TestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "HowManyTimesToRetry";
			nodeId.Label = "Tentar a verificação quantas vezes";
			// Same delegate pattern as the wait time, reading the runner-wide retry count each
			// time the delegate is invoked.
			att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;

		}

		public virtual object GetHowManyTimesToRetryAttributeDefaultValue() {
			
			// Returned as object to fit the DefaultValueMethod delegate.
			return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowManyTimesToRetry;
		}
		/// <summary>
		/// Method is used to allow MessageList value to be initialized.
		/// </summary>
		public virtual void InitializeMessageListAttribute(AnyTester.Core.Web.Types.ValidationMessageNodeCollectionTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			// The value factory is attached here, so the list's content comes from
			// CreateMessageListAttributeValue rather than from a stored default.
			att.ValueMethod = CreateMessageListAttributeValue;
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "MessageList";
			nodeId.Label = "Lista de Mensagens";
			// The editor is constructed for the ValidationMessageNodeCollection type, so the
			// settings grid edits the nested message tree through it instead of as plain text.
			att.ValueEditor = new AnyTester.Core.Web.Types.ValidationMessageNodeCollectionEditor(typeof(AnyTester.Core.Web.Types.ValidationMessageNodeCollection));
			att.IsRequired = true;
			att.IsVisible = true;

		}
		
		/// <summary>
		/// Ignores its argument and returns a new empty collection on every call. An untouched list
		/// therefore makes the execution loop in AssertValidationErrorActionTestAction run zero
		/// times.
		/// </summary>
		public virtual AnyTester.Core.Web.Types.ValidationMessageNodeCollection CreateMessageListAttributeValue(TestAttribute<AnyTester.Core.Web.Types.ValidationMessageNodeCollection> att) {
			return new AnyTester.Core.Web.Types.ValidationMessageNodeCollection();
		}

		/// <summary>
		/// The base step is initialized first. The four attributes are then added in a fixed order
		/// (assertion message, wait time, retry count, message list), which is the order they take
		/// in ChildNodes.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			ITestNode node = this;
			
			// A new attribute is created only when the field is null, so one assigned earlier
			// through the property is kept and configured in place.
			if ( (this._AssertMessage == null)) {
				this._AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
			}
			// The attribute joins ChildNodes before its Initialize method runs; that call passes
			// the property, which returns this same field.
			node.ChildNodes.Add(this._AssertMessage);
			InitializeAssertMessageAttribute(AssertMessage);
			if ( (this._HowLongToWaitToTryAgain == null)) {
				this._HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			node.ChildNodes.Add(this._HowLongToWaitToTryAgain);
			InitializeHowLongToWaitToTryAgainAttribute(HowLongToWaitToTryAgain);
			if ( (this._HowManyTimesToRetry == null)) {
				this._HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			node.ChildNodes.Add(this._HowManyTimesToRetry);
			InitializeHowManyTimesToRetryAttribute(HowManyTimesToRetry);
			if ( (this._MessageList == null)) {
				this._MessageList = new AnyTester.Core.Web.Types.ValidationMessageNodeCollectionTestAttribute();
			}
			node.ChildNodes.Add(this._MessageList);
			InitializeMessageListAttribute(MessageList);
		}
	}
}

#pragma warning restore 1591
