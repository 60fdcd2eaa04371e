/*
 * Describes a confirmation dialog by two attributes: the button to click and the expected
 * confirmation message. Both are held as child nodes. OnStartingInitialization creates each
 * attribute if it is absent, adds it to ChildNodes and then calls its virtual Initialize method.
 * That method sets the parent, name, label and flags. For the button attribute it also assigns
 * ValueMethod to CreateConfirmationButtonToClickAttributeValue. Clone narrows the base clone to
 * Confirmation and gives the copy its own clones of both attributes.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.ConfirmationGenerated, AnyTester.Core.Web in the
    ///             schema.
    /// </summary>
    public abstract class ConfirmationGenerated : AnyTester.Core.TestType {
        /// <summary>
        /// Backing field for ConfirmationButtonToClick. Its value type is a nullable enumeration,
        /// so "no button" is representable.
        /// </summary>
        private Types.ConfirmationButtonTestEnumerationTestAttribute _ConfirmationButtonToClick;
        
        /// <summary>
        /// Backing field for ConfirmationMessage. It stays null until initialization creates it or
        /// the setter supplies one.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _ConfirmationMessage;
        
        /// <summary>
        /// Botão de Confirmação a clicar.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Botão de Confirmação a clicar.")]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="ConfirmationButtonToClick", Label="Botão de Confirmação a clicar", ValueType=typeof(Types.ConfirmationButtonTestEnumeration?))]
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.DisplayNameAttribute("Botão de Confirmação a clicar")]
        public Types.ConfirmationButtonTestEnumerationTestAttribute ConfirmationButtonToClick {
            get {
                return this._ConfirmationButtonToClick;
            }
            // The setter replaces the attribute only when the reference differs. It does not set
            // ParentNode or add the attribute to ChildNodes.
            set {
                if ((this._ConfirmationButtonToClick != value)) {
                    this._ConfirmationButtonToClick = value;
                }
            }
        }
        
        /// <summary>
        /// Mensagem de confirmação.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="ConfirmationMessage", Label="Mensagem de confirmação", ValueType=typeof(string))]
        [System.ComponentModel.DescriptionAttribute("Mensagem de confirmação.")]
        [System.ComponentModel.DisplayNameAttribute("Mensagem de confirmação")]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public AnyTester.Core.Attributes.StringTestAttribute ConfirmationMessage {
            get {
                return this._ConfirmationMessage;
            }
            set {
                if ((this._ConfirmationMessage != value)) {
                    this._ConfirmationMessage = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for InitializeConfirmationButtonToClickAttribute(Confirmation.ConfirmationButtonTestEnumerationTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeConfirmationButtonToClickAttribute(Types.ConfirmationButtonTestEnumerationTestAttribute att) {
            // The parent is set first, so the attribute points back at this confirmation before it
            // is named and flagged.
            if ((att != null)) {
                att.ParentNode = this;
            }
            // ValueMethod is bound to the virtual method below, so a subclass overriding
            // CreateConfirmationButtonToClickAttributeValue changes what this attribute receives.
            att.ValueMethod = CreateConfirmationButtonToClickAttributeValue;
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "ConfirmationButtonToClick";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Botão de Confirmação a clicar";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// There are no comments for CreateConfirmationButtonToClickAttributeValue(AnyTester.Core.TestAttribute<Nullable<ConfirmationButtonTestEnumeration>>)
        ///             in the schema.
        /// </summary>
        public virtual Types.ConfirmationButtonTestEnumeration? CreateConfirmationButtonToClickAttributeValue(AnyTester.Core.TestAttribute<Types.ConfirmationButtonTestEnumeration?> att) {
            // Returns null (the default of the nullable enumeration). Overriding this method is
            // the only way shown to supply a different value.
            return default(Types.ConfirmationButtonTestEnumeration?);
        }
        
        /// <summary>
        /// There are no comments for InitializeConfirmationMessageAttribute(Attributes.StringTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeConfirmationMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "ConfirmationMessage";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Mensagem de confirmação";
            // The message is required as well as the button, so both must be filled in for a
            // complete confirmation.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Base initialization runs first. Then the button attribute and after it the message
        /// attribute are each reused or created, added to ChildNodes and initialized, in that
        /// order.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            AnyTester.Core.ITestNode thisAsNode = this;
            // An attribute that was already assigned before initialization is kept and only wired
            // up here.
            if ((this._ConfirmationButtonToClick == null)) {
                this._ConfirmationButtonToClick = new Types.ConfirmationButtonTestEnumerationTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._ConfirmationButtonToClick);
            this.InitializeConfirmationButtonToClickAttribute(this.ConfirmationButtonToClick);
            if ((this._ConfirmationMessage == null)) {
                this._ConfirmationMessage = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._ConfirmationMessage);
            this.InitializeConfirmationMessageAttribute(this.ConfirmationMessage);
        }
        
        public override object Clone() {
            // The cast requires base.Clone to return a Confirmation. Both attributes must be
            // non-null, so Clone only works after initialization.
            Confirmation clonedNode = ((Confirmation)(base.Clone()));
            clonedNode.ConfirmationButtonToClick = ((Types.ConfirmationButtonTestEnumerationTestAttribute)(this.ConfirmationButtonToClick.Clone()));
            clonedNode.ConfirmationMessage = ((AnyTester.Core.Attributes.StringTestAttribute)(this.ConfirmationMessage.Clone()));
            return clonedNode;
        }
    }
}

#pragma warning restore 1591
