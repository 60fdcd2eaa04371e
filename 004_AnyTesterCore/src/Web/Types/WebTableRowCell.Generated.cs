/*
 * Gives a table-row cell three test attributes: a column name, an index and a text. Each attribute
 * is held as a child node of the cell. During OnStartingInitialization each attribute is created
 * if it is absent, added to ChildNodes and then passed to its virtual Initialize method, which
 * sets its parent, name, label and flags. Clone copies the cell through the base class and then
 * gives the copy its own clones of the three attributes. The class is abstract; WebTableRowCell
 * finishes it by adding checking and reading of the text.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.WebTableRowCellGenerated, AnyTester.Core.Web in the schema.
    /// </summary>
    public abstract class WebTableRowCellGenerated : WebElement {
        /// <summary>
        /// Backing field for ColumnName. It stays null until OnStartingInitialization creates it or
        /// the setter supplies one.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _ColumnName;
        
        /// <summary>
        /// Backing field for Index, the cell's zero-based position in its row.
        /// TableWebElementLocator adds 1 to it to build the td position in its XPath.
        /// </summary>
        private AnyTester.Core.Attributes.Int32TestAttribute _Index;
        
        /// <summary>
        /// Backing field for Text. Text is the only one of the three attributes that Initialize
        /// marks as not required.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _Text;
        
        /// <summary>
        /// Nome da coluna dona dessa célula.
        /// </summary>
        [System.ComponentModel.Description("Nome da coluna dona dessa célula.")]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.DisplayNameAttribute("Nome da Coluna")]
        [System.ComponentModel.CategoryAttribute("Data")]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="ColumnName", Label="Nome da Coluna", ValueType=typeof(string))]
        public AnyTester.Core.Attributes.StringTestAttribute ColumnName {
            get {
                return this._ColumnName;
            }
            // The setter compares references and stores the new attribute only when it is a
            // different object. It does not set ParentNode or touch ChildNodes, so that wiring
            // happens only inside OnStartingInitialization.
            set {
                if ((this._ColumnName != value)) {
                    this._ColumnName = value;
                }
            }
        }
        
        /// <summary>
        /// Índice da coluna na linha da tabela.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="Index", Label="Índice", ValueType=typeof(System.Nullable<int>))]
        [System.ComponentModel.DescriptionAttribute("Índice da coluna na linha da tabela.")]
        [System.ComponentModel.DisplayNameAttribute("Índice")]
        public AnyTester.Core.Attributes.Int32TestAttribute Index {
            get {
                return this._Index;
            }
            set {
                if ((this._Index != value)) {
                    this._Index = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Text in the schema.
        /// </summary>
        [AnyTester.Core.TestAttributeMetaDataAttribute(Name="Text", Label="Texto", ValueType=typeof(string))]
        [System.ComponentModel.DisplayNameAttribute("Texto")]
        [System.ComponentModel.DescriptionAttribute("Valor do Texto da célula.")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.DefaultValueAttribute(null)]
        [System.ComponentModel.CategoryAttribute("Data")]
        public AnyTester.Core.Attributes.StringTestAttribute Text {
            get {
                return this._Text;
            }
            set {
                if ((this._Text != value)) {
                    this._Text = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for InitializeColumnNameAttribute(Attributes.StringTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeColumnNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
            // The parent is set first so the attribute points back at this cell. The name and
            // label written next match the TestAttributeMetaData declared on the property.
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "ColumnName";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Nome da Coluna";
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// There are no comments for InitializeIndexAttribute(Attributes.Int32TestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeIndexAttribute(AnyTester.Core.Attributes.Int32TestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "Index";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Índice";
            // Index is required just like ColumnName, because both are needed to place the cell in
            // its row.
            att.IsRequired = true;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// There are no comments for InitializeTextAttribute(Attributes.StringTestAttribute)
        ///             in the schema.
        /// </summary>
        public virtual void InitializeTextAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {
            if ((att != null)) {
                att.ParentNode = this;
            }
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Name = "Text";
            ((AnyTester.Core.TestNodeIdentifier)(att.NodeId)).Label = "Texto";
            // Text is the only optional attribute, so a cell can be described by column and index
            // alone, without a text value.
            att.IsRequired = false;
            att.IsVisible = true;
        }
        
        /// <summary>
        /// Base initialization runs first. The attributes are then handled in a fixed order
        /// (ColumnName, Index, Text). Each one is reused or created, added to ChildNodes and only
        /// after that initialized.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();
            // ChildNodes is reached through the ITestNode view of this object.
            AnyTester.Core.ITestNode thisAsNode = this;
            // An attribute that was already assigned, for example through the setter before
            // initialization, is kept here and only wired up.
            if ((this._ColumnName == null)) {
                this._ColumnName = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._ColumnName);
            this.InitializeColumnNameAttribute(this.ColumnName);
            if ((this._Index == null)) {
                this._Index = new AnyTester.Core.Attributes.Int32TestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._Index);
            this.InitializeIndexAttribute(this.Index);
            if ((this._Text == null)) {
                this._Text = new AnyTester.Core.Attributes.StringTestAttribute();
            }
            thisAsNode.ChildNodes.Add(this._Text);
            this.InitializeTextAttribute(this.Text);
        }
        
        /// <summary>
        /// After the base clone, the three attribute references are replaced, so the copy ends up
        /// with its own attribute instances instead of sharing these.
        /// </summary>
        public override object Clone() {
            // The cast requires base.Clone to return a WebTableRowCell, otherwise it throws
            // InvalidCastException. The attributes must also be non-null, so Clone only works once
            // initialization has created them.
            WebTableRowCell clonedNode = ((WebTableRowCell)(base.Clone()));
            clonedNode.ColumnName = ((AnyTester.Core.Attributes.StringTestAttribute)(this.ColumnName.Clone()));
            clonedNode.Index = ((AnyTester.Core.Attributes.Int32TestAttribute)(this.Index.Clone()));
            clonedNode.Text = ((AnyTester.Core.Attributes.StringTestAttribute)(this.Text.Clone()));
            return clonedNode;
        }
    }
}

#pragma warning restore 1591
