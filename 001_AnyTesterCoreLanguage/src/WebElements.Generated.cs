namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSpanDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLabelDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebInputElementDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebRadioButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSelectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebCheckBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTextBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLookupDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLinkDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFlatTreeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTdDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridColumnDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableCellDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableRowDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepetitionGroup))]
    public class WebElementDefinitionGenerated : GroupObject {
        
        private FieldLocatorChoice locatorField;
        
        private System.Collections.Generic.List<TestActionAttributeDefinition> repetitionAttributesField;
        
        private System.Collections.Generic.List<ActionStep> stepsField;
        
        private string labelField;
        
        private string descriptionField;
        
        private PostBackMode onClickPostBackModeField;
        
        private string supportViewNameField;
        
        private string associatedLabelField;

        public WebElementDefinitionGenerated() {
            this.onClickPostBackModeField = PostBackMode.None;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public virtual FieldLocatorChoice Locator {
            get {
                return this.locatorField;
            }
            set {
                this.locatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestActionAttributeDefinition> RepetitionAttributes {
            get {
                return this.repetitionAttributesField;
            }
            set {
                this.repetitionAttributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NavigateTo", typeof(NavigateToWebPageActionStep), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Clicker", typeof(ClickerActionStep), IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionStep> Steps {
            get {
                return this.stepsField;
            }
            set {
                this.stepsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PostBackMode.None)]
        public virtual PostBackMode OnClickPostBackMode {
            get {
                return this.onClickPostBackModeField;
            }
            set {
                this.onClickPostBackModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SupportViewName {
            get {
                return this.supportViewNameField;
            }
            set {
                this.supportViewNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssociatedLabel {
            get {
                return this.associatedLabelField;
            }
            set {
                this.associatedLabelField = value;
            }
        }
    }
}
