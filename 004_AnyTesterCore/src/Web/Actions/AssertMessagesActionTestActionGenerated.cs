/*
 * Declares the settings for a step that checks the page's status messages against an expected list
 * of texts and types; the comparison is written in the subclass. Each setting is a test attribute
 * object held in a private field behind a property. OnStartingInitialization creates, registers
 * and configures the settings in order, and must run before they are used. MessageList is the data
 * the check compares against; the two retry settings default to values from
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
    
    
    [DisplayName("Verificar Mensagens")]
    [DescriptionAttribute("Validação para garantir que o tipo das mensagens que surgem nas páginas (sucesso, erro, aviso ou informação) e o respectivo conteúdo estão de acordo com o resultado esperado.")]
    public abstract class AssertMessagesActionTestActionGenerated : WebTestAction, IPositiveAssertTestAction {
        
        /// <summary>
        /// Text describing the check; the only required setting apart from MessageList.
        /// </summary>
        private StringTestAttribute _AssertMessage;
        
        /// <summary>
        /// Milliseconds to wait before retrying, per its label; optional, with its default supplied
        /// through a delegate.
        /// </summary>
        private Int32TestAttribute _HowLongToWaitToTryAgain;
        
        /// <summary>
        /// Retry count; optional, with its default supplied through a delegate.
        /// </summary>
        private Int32TestAttribute _HowManyTimesToRetry;
        
        /// <summary>
        /// Expected messages, in order; entry i is compared with row i+1 of the page's message
        /// table.
        /// </summary>
        private MessageNodeCollectionTestAttribute _MessageList;
        
        /// <summary>
        /// Both constructors leave attribute creation to OnStartingInitialization.
        /// </summary>
        public AssertMessagesActionTestActionGenerated() {
        }
        
        public AssertMessagesActionTestActionGenerated(TestAction parentAction) : 
                base(parentAction) {
        }
        
        /// <summary>
        /// Mensagem que descreve a verificação sendo feita.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="AssertMessage", Label="Mensagem verificação", ValueType=typeof(string))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [DisplayName("Mensagem verificação")]
        [Description("Mensagem que descreve a verificação sendo feita.")]
        [DefaultValue(null)]
        public StringTestAttribute AssertMessage {
            get {
                return _AssertMessage;
            }
            // Replaces the field only when the new object differs under !=.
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
        [DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
        [Description("Tempo de espera até voltar a tentar a verificação.")]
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
        [DisplayName("Tentar a verificação quantas vezes")]
        [Description("Número de vezes que se deve voltar a tentar a verificação.")]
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
        /// Lista de Mensagens.
        /// </summary>
        [TestAttributeMetaDataAttribute(Name="MessageList", Label="Lista de Mensagens", ValueType=typeof(MessageNodeCollection))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Lista de Mensagens.")]
        [DisplayName("Lista de Mensagens")]
        public MessageNodeCollectionTestAttribute MessageList {
            get {
                return _MessageList;
            }
            set {
                if ((_MessageList != value)) {
                    _MessageList = value;
                }
            }
        }
        
        /// <summary>
        /// Attaches the attribute to this step, sets its node name and label, and marks it required
        /// and visible.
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
            // Assigns a delegate rather than a value, so the runner configuration is read when the
            // delegate is invoked, not at initialization.
            att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Returns the runner-wide wait setting boxed as object to fit the DefaultValueMethod
        /// delegate.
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
            att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Returns the runner-wide retry count boxed as object.
        /// </summary>
        public virtual object GetHowManyTimesToRetryAttributeDefaultValue() {
            return RunnerConfiguration.Instance.HowManyTimesToRetry;
        }
        
        public virtual void InitializeMessageListAttribute(MessageNodeCollectionTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            // Registers the factory for the list's value, so it starts as an empty collection, not
            // null.
            att.ValueMethod = CreateMessageListAttributeValue;
            ((TestNodeIdentifier)(att.NodeId)).Name = "MessageList";
            ((TestNodeIdentifier)(att.NodeId)).Label = "Lista de Mensagens";
            // Gives the attribute a collection editor typed to MessageNodeCollection so the
            // expected messages can be edited as a list.
            att.ValueEditor = new MessageNodeCollectionEditor(typeof(MessageNodeCollection));
            // Required, because the check has nothing to compare without at least the list itself.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Creates a new empty collection each time it is called, so steps do not share one list.
        /// </summary>
        public virtual MessageNodeCollection CreateMessageListAttributeValue(TestAttribute<MessageNodeCollection> att) {
            return new MessageNodeCollection();
        }
        
        /// <summary>
        /// Base initialization first, then each setting is created if missing, added to ChildNodes
        /// and configured, in the order the fields are declared.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            // Keeps an instance already assigned through the setter instead of replacing it.
            if ((this._AssertMessage == null)) {
                this._AssertMessage = new StringTestAttribute();
            }
            this.ChildNodes.Add(this._AssertMessage);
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
            if ((this._MessageList == null)) {
                this._MessageList = new MessageNodeCollectionTestAttribute();
            }
            this.ChildNodes.Add(this._MessageList);
            // Configures the same object that was just added as a child, because the getter
            // returns the field.
            this.InitializeMessageListAttribute(this.MessageList);
        }
    }
}
