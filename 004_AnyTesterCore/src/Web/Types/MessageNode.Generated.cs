/*
 * Describes an alert message by its text and its message type. Both are held as attributes that
 * are child nodes of the node. OnStartingInitialization creates each attribute if it is absent,
 * adds it to ChildNodes and calls its virtual Initialize method, which sets the parent, name,
 * label and flags. For the type attribute the Initialize method also binds ValueMethod to
 * CreateMessageTypeAttributeValue. Clone narrows the base clone to MessageNode and gives the copy
 * its own clones of both attributes.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeGenerated, AnyTester.Core.Web in the
    ///             schema.
    /// </summary>
    public abstract class MessageNodeGenerated : AnyTester.Core.TestType {
        /// <summary>
        /// Backing field for Message. It stays null until initialization creates it or the setter
        /// supplies one.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _Message;
        
        /// <summary>
        /// Backing field for MessageType. Its value is a nullable alert-type enumeration.
        /// </summary>
        private Types.AlertMessageTypeTestEnumerationTestAttribute _MessageType;
        
        /// <summary>
        /// Mensagem de alerta.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Mensagem de alerta.")]
        [System.ComponentModel.CategoryAttribute("Data")]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="Message", Label="Mensagem de alerta", ValueType=typeof(string))]
        [System.ComponentModel.DisplayNameAttribute("Mensagem de alerta")]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AnyTester.Core.Attributes.StringTestAttribute Message {
            get {
                return this._Message;
            }
            // The setter stores the new attribute only when the reference differs. It does not
            // reparent it or add it to ChildNodes.
            set {
                if ((this._Message != value)) {
                    this._Message = value;
                }
            }
        }
        
        /// <summary>
        /// Tipo de Mensagem.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.DescriptionAttribute("Tipo de Mensagem.")]
        [System.ComponentModel.DisplayNameAttribute("Tipo de Mensagem")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="MessageType", Label="Tipo de Mensagem", ValueType=typeof(Types.AlertMessageTypeTestEnumeration?))]
        public Types.AlertMessageTypeTestEnumerationTestAttribute MessageType {
            get {
                return this._MessageType;
            }
            set {
                if ((this._MessageType != value)) {
                    this._MessageType = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for InitializeMessageAttribute(Attributes.StringTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
            // The parent is set before the name and label. The message text is marked required.
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "Message";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Mensagem de alerta";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// There are no comments for InitializeMessageTypeAttribute(MessageNode.AlertMessageTypeTestEnumerationTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeMessageTypeAttribute(Types.AlertMessageTypeTestEnumerationTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            // ValueMethod is bound to the virtual method below, so a subclass can change what the
            // type attribute receives by overriding it.
            att.ValueMethod = CreateMessageTypeAttributeValue;
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "MessageType";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Tipo de Mensagem";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// There are no comments for CreateMessageTypeAttributeValue(AnyTester.Core.TestAttribute<Nullable<AlertMessageTypeTestEnumeration>>)
        ///             in the schema.
        /// </summary>
        public virtual Types.AlertMessageTypeTestEnumeration? CreateMessageTypeAttributeValue(AnyTester.Core.TestAttribute<Types.AlertMessageTypeTestEnumeration?> att) {
            // Returns null, the default of the nullable enumeration. Subclasses override this
            // method to supply a type.
            return default(Types.AlertMessageTypeTestEnumeration?);
        }
        
        /// <summary>
        /// Base initialization runs first. Then Message and after it MessageType are each reused or
        /// created, added to ChildNodes and initialized, in that order.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
            // A Message assigned before initialization is kept and only wired up here.
            if ((this._Message == null)) {
                this._Message = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._Message);
            this.InitializeMessageAttribute(this.Message);
            if ((this._MessageType == null)) {
                this._MessageType = new Types.AlertMessageTypeTestEnumerationTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._MessageType);
            this.InitializeMessageTypeAttribute(this.MessageType);
        }
        
        public override object Clone() {
            // The cast requires base.Clone to return a MessageNode. Both attributes must already
            // exist, so Clone only works after initialization.
            MessageNode clonedNode = ((MessageNode)(base.Clone()));
            clonedNode.Message = ((AnyTester.Core.Attributes.StringTestAttribute)(this.Message.Clone()));
            clonedNode.MessageType = ((Types.AlertMessageTypeTestEnumerationTestAttribute)(this.MessageType.Clone()));
            return clonedNode;
        }
    }
}

#pragma warning restore 1591
