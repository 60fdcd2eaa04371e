/*
 * Declares the settings for a step that checks a page shows no status messages, optionally only
 * none of one message type; the step's behaviour is written in the subclass. Each setting is a
 * test attribute object held in a private field and exposed through a property.
 * OnStartingInitialization must run before the settings are used. It creates any attribute still
 * missing, adds it to ChildNodes, then calls its Initialize method, which names it, labels it and
 * sets its required and visible flags. The two retry settings take their defaults from
 * RunnerConfiguration.Instance.
 */
namespace AnyTester.Core.Web.Actions {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using AnyTester.Core;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Runner;
    using AnyTester.Core.Web.Types;
    
    
    [DescriptionAttribute("Validação para garantir que não são apresentadas mensagens na página, de acordo com o resultado esperado.")]
    [DisplayName("Verificar que não existem Mensagens")]
    public abstract class AssertHasNoMessagesActionTestActionGenerated : WebTestAction, INegativeAssertTestAction {
        
        /// <summary>
        /// Describes the check; its initializer is the only one in this class that marks it as
        /// required.
        /// </summary>
        private StringTestAttribute _AssertMessage;
        
        /// <summary>
        /// Wait between retries, in milliseconds per its label; optional, with its default supplied
        /// by GetHowLongToWaitToTryAgainAttributeDefaultValue.
        /// </summary>
        private Int32TestAttribute _HowLongToWaitToTryAgain;
        
        /// <summary>
        /// Number of retries; optional, with its default supplied by
        /// GetHowManyTimesToRetryAttributeDefaultValue.
        /// </summary>
        private Int32TestAttribute _HowManyTimesToRetry;
        
        /// <summary>
        /// Optional message-type filter; a null value makes the subclass check for messages of any
        /// type.
        /// </summary>
        private AlertMessageTypeTestEnumerationTestAttribute _MessageType;
        
        /// <summary>
        /// The parameterless and parent-taking constructors do no setup of their own; the
        /// attributes are built later in OnStartingInitialization.
        /// </summary>
        public AssertHasNoMessagesActionTestActionGenerated() {
        }
        
        public AssertHasNoMessagesActionTestActionGenerated(TestAction parentAction) : 
                base(parentAction) {
        }
        
        /// <summary>
        /// Mensagem que descreve a verificação sendo feita.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="AssertMessage", Label="Mensagem verificação", ValueType=typeof(string))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [Description("Mensagem que descreve a verificação sendo feita.")]
        [DisplayName("Mensagem verificação")]
        [DefaultValue(null)]
        public StringTestAttribute AssertMessage {
            get {
                return _AssertMessage;
            }
            // Assigns only when the new object differs from the stored one under !=, so setting
            // the same instance again changes nothing.
            set {
                if ((_AssertMessage != value)) {
                    _AssertMessage = value;
                }
            }
        }
        
        /// <summary>
        /// Tempo de espera até voltar a tentar a verificação.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="HowLongToWaitToTryAgain", Label="Quanto tempo para voltar a tentar a verificação (ms)", ValueType=typeof(System.Nullable<int>))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [Description("Tempo de espera até voltar a tentar a verificação.")]
        [DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
        [DefaultValue(null)]
        public Int32TestAttribute HowLongToWaitToTryAgain {
            get {
                return _HowLongToWaitToTryAgain;
            }
            set {
                if ((_HowLongToWaitToTryAgain != value)) {
                    _HowLongToWaitToTryAgain = value;
                }
            }
        }
        
        /// <summary>
        /// Número de vezes que se deve voltar a tentar a verificação.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="HowManyTimesToRetry", Label="Tentar a verificação quantas vezes", ValueType=typeof(System.Nullable<int>))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [Description("Número de vezes que se deve voltar a tentar a verificação.")]
        [DisplayName("Tentar a verificação quantas vezes")]
        [DefaultValue(null)]
        public Int32TestAttribute HowManyTimesToRetry {
            get {
                return _HowManyTimesToRetry;
            }
            set {
                if ((_HowManyTimesToRetry != value)) {
                    _HowManyTimesToRetry = value;
                }
            }
        }
        
        /// <summary>
        /// Tipo de mensagem.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="MessageType", Label="Tipo de Mensagem", ValueType=typeof(System.Nullable<AlertMessageTypeTestEnumeration>))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Tipo de mensagem.")]
        [DisplayName("Tipo de Mensagem")]
        public AlertMessageTypeTestEnumerationTestAttribute MessageType {
            get {
                return _MessageType;
            }
            set {
                if ((_MessageType != value)) {
                    _MessageType = value;
                }
            }
        }
        
        /// <summary>
        /// Attaches the attribute to this step, gives it its node name and label, and marks it
        /// required and visible; it is virtual so subclasses can add to this setup.
        /// </summary>
        public virtual void InitializeAssertMessageAttribute(StringTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((TestNodeIdentifier)(att.NodeId)).Name = "AssertMessage";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Mensagem verificação";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        public virtual void InitializeHowLongToWaitToTryAgainAttribute(Int32TestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((TestNodeIdentifier)(att.NodeId)).Name = "HowLongToWaitToTryAgain";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Quanto tempo para voltar a tentar a verificação (ms)";
            // Stores a method reference rather than a number, so the configured value is read each
            // time the delegate is invoked, not when this initializer runs.
            att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Returns the runner-wide setting boxed as object, matching the DefaultValueMethod
        /// delegate that is assigned to it.
        /// </summary>
        public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue() {
            return RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
        }
        
        public virtual void InitializeHowManyTimesToRetryAttribute(Int32TestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((TestNodeIdentifier)(att.NodeId)).Name = "HowManyTimesToRetry";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Tentar a verificação quantas vezes";
            // Same approach as the wait setting: the default comes from the runner configuration
            // through this delegate.
            att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        public virtual object GetHowManyTimesToRetryAttributeDefaultValue() {
            return RunnerConfiguration.Instance.HowManyTimesToRetry;
        }
        
        public virtual void InitializeMessageTypeAttribute(AlertMessageTypeTestEnumerationTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            // Registers the factory that produces this attribute's value; this is the only setting
            // here given a ValueMethod.
            att.ValueMethod = CreateMessageTypeAttributeValue;
            ((TestNodeIdentifier)(att.NodeId)).Name = "MessageType";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Tipo de Mensagem";
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Returns a null nullable enum, so no message type is selected unless something else sets
        /// one.
        /// </summary>
        public virtual System.Nullable<AlertMessageTypeTestEnumeration> CreateMessageTypeAttributeValue(TestAttribute<System.Nullable<AlertMessageTypeTestEnumeration>> att) {
            return default(System.Nullable<AlertMessageTypeTestEnumeration>);
        }
        
        /// <summary>
        /// Runs the base initialization first, then handles the four settings in a fixed order,
        /// which is also their order in ChildNodes.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            // Creates the attribute only when none exists, so an instance already assigned through
            // the property setter is kept and initialized.
            if ((this._AssertMessage == null)) {
                this._AssertMessage = new StringTestAttribute();
            }
            this.ChildNodes.Add(this._AssertMessage);
            // Initializes through the property getter, which returns the field that was just
            // filled, so the object added to ChildNodes is the same one that is configured.
            this.InitializeAssertMessageAttribute(this.AssertMessage);
            if ((this._HowLongToWaitToTryAgain == null)) {
                this._HowLongToWaitToTryAgain = new Int32TestAttribute();
            }
            this.ChildNodes.Add(this._HowLongToWaitToTryAgain);
            this.InitializeHowLongToWaitToTryAgainAttribute(this.HowLongToWaitToTryAgain);
            if ((this._HowManyTimesToRetry == null)) {
                this._HowManyTimesToRetry = new Int32TestAttribute();
            }
            this.ChildNodes.Add(this._HowManyTimesToRetry);
            this.InitializeHowManyTimesToRetryAttribute(this.HowManyTimesToRetry);
            if ((this._MessageType == null)) {
                this._MessageType = new AlertMessageTypeTestEnumerationTestAttribute();
            }
            this.ChildNodes.Add(this._MessageType);
            // The message-type filter is added last, after the three check settings.
            this.InitializeMessageTypeAttribute(this.MessageType);
        }
    }
}
