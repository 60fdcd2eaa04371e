/*
 * Declares the editable settings for the check that a page shows no validation messages. The
 * settings are an assertion message, a retry delay in milliseconds and a retry count. Each is a
 * test attribute kept in a private field and exposed through a property that carries display,
 * category and metadata attributes. OnStartingInitialization creates any missing attribute, adds
 * it to this node's ChildNodes and then configures it through its Initialize method. The two retry
 * settings get their defaults from RunnerConfiguration.Instance through delegates. The class is
 * abstract and marked as a negative assertion; its subclass supplies the check.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
	using System;
	using System.ComponentModel;
	using Ixrora.Practices.Common.Light.Collections;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Types;

		/// <summary>
		/// Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) não se encontram presentes na página, de acordo com o resultado esperado.
		/// </summary>
		[Description("Verificação para garantir que todas as mensagens de validação (ex.: preenchimento de campos obrigatórios) não se encontram presentes na página, de acordo com o resultado esperado.")]
		[DisplayName("Verificar que não existem Mensagens de Validação")]
		public abstract class AssertHasNoValidationErrorsActionTestActionGenerated : WebTestAction, AnyTester.Core.INegativeAssertTestAction, AnyTester.Core.IAssertTestAction {

		
		/// <summary>
		/// These fields stay null until OnStartingInitialization creates them, unless a setter
		/// already assigned an instance, which is then kept.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _AssertMessage ;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain ;
		private AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry ;

	

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertHasNoValidationErrorsActionTestAction'/> class.
		/// </summary>
		public AssertHasNoValidationErrorsActionTestActionGenerated() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='AssertHasNoValidationErrorsActionTestAction'/> class.
		/// </summary>
		public AssertHasNoValidationErrorsActionTestActionGenerated(TestAction parentAction) : 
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
				// Only the reference changes here; parenting and registration as a child node
				// happen only in OnStartingInitialization.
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
		/// Method is used to allow Assert Message value to be initialized.
		/// </summary>
		public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			// The cast lets Name and Label be written on the node id; the Name matches the
			// metadata Name on the AssertMessage property.
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AssertMessage";
			nodeId.Label = "Mensagem verificação";
			// The assertion message is required, while both retry settings are optional.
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
			// A delegate, not a copied number, so the runner-wide wait time is read each time the
			// default is requested.
			att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
			// Optional, unlike AssertMessage.
			att.IsRequired = false;
			att.IsVisible = true;

		}

		public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue() {
			
			// Returned as object so the method fits the DefaultValueMethod delegate.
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
			// Same delegate pattern as the wait time, this time for the runner-wide retry count.
			att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;

		}

		public virtual object GetHowManyTimesToRetryAttributeDefaultValue() {
			
			// Returned as object to fit the DefaultValueMethod delegate.
			return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowManyTimesToRetry;
		}

		/// <summary>
		/// The base step is initialized first. The three attributes are then added in a fixed
		/// order, matching the positive check minus the message list.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			ITestNode node = this;
			
			// A new attribute is created only when the field is null, so an instance assigned
			// earlier survives initialization.
			if ( (this._AssertMessage == null)) {
				this._AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
			}
			// The attribute is added to ChildNodes before its Initialize method sets its parent,
			// name and flags.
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
		}
	}
}

#pragma warning restore 1591
