namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestAttributeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChoiceTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComplexTypeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOutActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOverActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetElementPropertiesActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetValueActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssertActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestActionAttributeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestFunctionParameterDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepetitionGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridColumnDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableCellDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableRowDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableDefinition))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementDefinitionOverride))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebPageDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementLocatorBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestIDWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeExpressionElementPlaceHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestActionGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElementLocatorPlaceHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeElementPlaceHolder))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/testsModel", IsNullable=true)]
    public partial class LanguageObjectGenerated {
        private string nameField;
        
        public LanguageObjectGenerated() {
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
