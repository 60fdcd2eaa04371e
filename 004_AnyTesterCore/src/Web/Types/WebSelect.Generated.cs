/*
 * Declares the test properties of a selection list: whether the drop-down is visible, whether
 * several options may be selected, the selected option, the list of selected options and the
 * displayed text. Each property wraps a test attribute held in a backing field. During
 * initialization each attribute is created if missing, added as a child node of this element and
 * then given its parent, name, label, flags and, for some, a default-value method or value
 * factory. Cloning gives the copy clones of all five attributes.
 */
using System;
using System.ComponentModel;
using AnyTester.Core;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Web.Types
{
    public abstract class WebSelectGenerated : WebRequirableUserInputElement
    {
        #region IsDropDownVisible

        /// <summary>
        /// Backing field shared by the property and initialization; it stays null until
        /// OnStartingInitialization creates it, unless something assigned it earlier.
        /// </summary>
        private BooleanTestAttribute _IsDropDownVisible;

        [TestAttributeMetaData(Name = "IsDropDownVisible", Label = "Drop Down está visível?", ValueType = typeof(Boolean?))]
        [Category("Behavior")]
        [Description("Indica se é a drop down está visível ou se o elemento é renderizado como um span.")]
        [DefaultValue(true)]
        [DisplayName("Drop Down está visível?")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BooleanTestAttribute IsDropDownVisible
        {
            get { return this._IsDropDownVisible; }
            set
            {
                // The setter only swaps the reference and neither re-parents the attribute nor
                // adds it to ChildNodes, so replacing it after initialization leaves the child
                // nodes holding the old attribute.
                if (this._IsDropDownVisible != value)
                {
                    this._IsDropDownVisible = value;
                }
            }
        }

         /// <summary>
         /// Configures an attribute that has already been added as a child, setting its parent,
         /// identifier name and label, default-value method and flags; OnStartingInitialization
         /// calls it right after the add.
         /// </summary>
         public virtual void InitializeIsDropDownVisibleAttribute(BooleanTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            // Name and label repeat the metadata on the property, so both places must change
            // together.
            id.Name = "IsDropDownVisible";
            id.Label = "Drop Down está visível?";
            // The default comes from a virtual method, so a subclass can change it by overriding
            // GetIsDropDownVisibleAttributeDefaultValue.
            att.DefaultValueMethod = GetIsDropDownVisibleAttributeDefaultValue;
			// Both boolean flags are required, while Option, Options and Text are optional.
			att.IsRequired = true;
            att.IsVisible =  true;
        }

        public virtual object GetIsDropDownVisibleAttributeDefaultValue()
        {
            // Boxed true, matching DefaultValue(true) on the property.
            return true;
        }

        #endregion

        #region IsMultipleSelection

        private BooleanTestAttribute _IsMultipleSelection;

        [TestAttributeMetaData(Name = "IsMultipleSelection", Label = "Seleccção múltipla", ValueType = typeof(Boolean?))]
        [Category("Behavior")]
        [Description("Indica se é uma lista de selecção múltipla ou não.")]
        [DefaultValue(false)]
        [DisplayName("Seleccção múltipla")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BooleanTestAttribute IsMultipleSelection
        {
            get { return this._IsMultipleSelection; }
            set
            {
                if (this._IsMultipleSelection != value)
                {
                    this._IsMultipleSelection = value;
                }
            }
        }

         /// <summary>
         /// Same setup as the drop-down flag, except for the identity and the default method, which
         /// yields false.
         /// </summary>
         public virtual void InitializeIsMultipleSelectionAttribute(BooleanTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "IsMultipleSelection";
            id.Label = "Seleccção múltipla";
            att.DefaultValueMethod = GetIsMultipleSelectionAttributeDefaultValue;
			att.IsRequired = true;
            att.IsVisible =  true;
        }

        public virtual object GetIsMultipleSelectionAttributeDefaultValue()
        {
            // Boxed false, matching DefaultValue(false) on the property.
            return false;
        }

        #endregion

        #region Option

        private WebSelectOptionTestAttribute _Option;

        [TestAttributeMetaData(Name = "Option", Label = "Opção Seleccionada", ValueType = typeof(WebSelectOption))]
        [Category("Data")]
        [Description("Opção seleccionada.")]
        [DisplayName("Opção Seleccionada")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebSelectOptionTestAttribute Option
        {
            get { return this._Option; }
            set
            {
                if (this._Option != value)
                {
                    this._Option = value;
                }
            }
        }

         public virtual void InitializeOptionAttribute(WebSelectOptionTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            // Option gets a value factory instead of a default-value method.
            att.ValueMethod = CreateOptionAttributeValue;
            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "Option";
            id.Label = "Opção Seleccionada";
			att.IsRequired = false;
            att.IsVisible =  true;
        }

        public virtual WebSelectOption CreateOptionAttributeValue(TestAttribute<WebSelectOption> att)
        {
            // The attribute argument is ignored; each call returns a new empty option.
            return new WebSelectOption();
        }

        #endregion

        #region Options

        private WebSelectOptionCollectionTestAttribute _Options;

        [TestAttributeMetaData(Name = "Options", Label = "Opções Seleccionadas", ValueType = typeof(WebSelectOptionCollection))]
        [Category("Data")]
        [Description("Lista de opções seleccionadas.")]
        [DisplayName("Opções Seleccionadas")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebSelectOptionCollectionTestAttribute Options
        {
            get { return this._Options; }
            set
            {
                if (this._Options != value)
                {
                    this._Options = value;
                }
            }
        }

         public virtual void InitializeOptionsAttribute(WebSelectOptionCollectionTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            att.ValueMethod = CreateOptionsAttributeValue;
            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "Options";
            id.Label = "Opções Seleccionadas";
            // Besides the factory, the collection gets an editor constructed for the
            // WebSelectOptionCollection type.
            att.ValueEditor = new WebSelectOptionCollectionEditor(typeof(WebSelectOptionCollection));
			att.IsRequired = false;
            att.IsVisible =  true;
        }

        public virtual WebSelectOptionCollection CreateOptionsAttributeValue(TestAttribute<WebSelectOptionCollection> att)
        {
            // A new collection on every call, so two attributes never receive the same list from
            // this factory.
            return new WebSelectOptionCollection();
        }

        #endregion

        #region Text

        private StringTestAttribute _Text;

        [TestAttributeMetaData(Name = "Text", Label = "Texto", ValueType = typeof(String))]
        [Category("Data")]
        [Description("Valor do Span.")]
        [DefaultValue(null)]
        [DisplayName("Texto")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute Text
        {
            get { return this._Text; }
            set
            {
                if (this._Text != value)
                {
                    this._Text = value;
                }
            }
        }

         /// <summary>
         /// Text gets only its parent, identity and flags, with no default-value method and no
         /// value factory.
         /// </summary>
         public virtual void InitializeTextAttribute(StringTestAttribute att)
        {
            if(att != null)
                att.ParentNode = this;

            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "Text";
            id.Label = "Texto";
			att.IsRequired = false;
            att.IsVisible =  true;
        }

        #endregion

        /// <summary>
        /// Runs base initialization first, then handles each attribute in declaration order: create
        /// it if the field is null, add it to ChildNodes, then configure it through its virtual
        /// Initialize method.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            ITestNode node = this;

            // An attribute assigned before initialization is kept rather than replaced, yet it is
            // still added as a child and reconfigured.
            if (this._IsDropDownVisible == null) this._IsDropDownVisible = new BooleanTestAttribute();
            node.ChildNodes.Add(this._IsDropDownVisible);
            this.InitializeIsDropDownVisibleAttribute(this.IsDropDownVisible);

            if (this._IsMultipleSelection == null) this._IsMultipleSelection = new BooleanTestAttribute();
            node.ChildNodes.Add(this._IsMultipleSelection);
            this.InitializeIsMultipleSelectionAttribute(this.IsMultipleSelection);

            if (this._Option == null) this._Option = new WebSelectOptionTestAttribute();
            node.ChildNodes.Add(this._Option);
            this.InitializeOptionAttribute(this.Option);

            if (this._Options == null) this._Options = new WebSelectOptionCollectionTestAttribute();
            node.ChildNodes.Add(this._Options);
            this.InitializeOptionsAttribute(this.Options);

            if (this._Text == null) this._Text = new StringTestAttribute();
            node.ChildNodes.Add(this._Text);
            this.InitializeTextAttribute(this.Text);

        }

        /// <summary>
        /// After the base clone, each of the five attributes on the copy is replaced by a clone of
        /// this element's attribute, so the copy does not hold the same attribute objects as this
        /// element.
        /// </summary>
        public override object Clone()
        {
            WebSelect obj = (WebSelect)base.Clone();

            obj.IsDropDownVisible = (BooleanTestAttribute)this.IsDropDownVisible.Clone();;
            obj.IsMultipleSelection = (BooleanTestAttribute)this.IsMultipleSelection.Clone();;
            obj.Option = (WebSelectOptionTestAttribute)this.Option.Clone();;
            obj.Options = (WebSelectOptionCollectionTestAttribute)this.Options.Clone();;
            obj.Text = (StringTestAttribute)this.Text.Clone();;
            
            return obj;
        }
    }
}
