using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.0")]
    [XmlInclude(typeof(TestActionDefinition))]
    [XmlInclude(typeof(TestTypeDefinition))]
    [XmlInclude(typeof(TestAttributeDefinition))]
    [XmlInclude(typeof(RepetitionGroup))]
    [XmlInclude(typeof(EnumerationTypeDefinition))]
    [XmlInclude(typeof(ChoiceTypeDefinition))]
    [XmlInclude(typeof(ComplexTypeDefinition))]
    [XmlInclude(typeof(WebElementActionDefinition))]
    [XmlInclude(typeof(MouseOutActionDefinition))]
    [XmlInclude(typeof(MouseOverActionDefinition))]
    [XmlInclude(typeof(GetElementPropertiesActionDefinition))]
    [XmlInclude(typeof(SetValueActionDefinition))]
    [XmlInclude(typeof(ClickActionDefinition))]
    [XmlInclude(typeof(AssertActionDefinition))]
    [XmlInclude(typeof(TestActionAttributeDefinition))]
    [XmlInclude(typeof(TestFunctionParameterDefinition))]
    [XmlInclude(typeof(WebElementDefinition))]
    [XmlInclude(typeof(WebGridColumnDefinition))]
    [XmlInclude(typeof(WebGridDefinition))]
    [XmlInclude(typeof(WebTableCellDefinition))]
    [XmlInclude(typeof(WebTableRowDefinition))]
    [XmlInclude(typeof(WebTableDefinition))]
    [XmlInclude(typeof(WebSpanDefinition))]
    [XmlInclude(typeof(WebLabelDefinition))]
    [XmlInclude(typeof(WebInputElementDefinition))]
    [XmlInclude(typeof(WebSelectDefinition))]
    [XmlInclude(typeof(WebCheckBoxDefinition))]
    [XmlInclude(typeof(WebTextBoxDefinition))]
    [XmlInclude(typeof(WebLookupDefinition))]
    [XmlInclude(typeof(WebLinkDefinition))]
    [XmlInclude(typeof(WebButtonDefinition))]
    [XmlInclude(typeof(WebFlatTreeDefinition))]
    [XmlInclude(typeof(WebTdDefinition))]
    [XmlInclude(typeof(WebPageDefinition))]
    [XmlInclude(typeof(WebElementDefinitionOverride))]
    [XmlInclude(typeof(WebRadioButtonDefinition))]
    [XmlRoot(IsNullable = true, Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [XmlType(Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    public partial class GroupObject  : GroupObjectGenerated
    {
        private TestActionGroup _owner;

        [XmlIgnore]
        public TestActionGroup Group
        {
            get { return _owner; }
            set { _owner = value; }
        }
    }
}
