using AnyTester.Core.Language.Validation;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.0")]
    [XmlInclude(typeof(TestTypeDefinition))]
    [XmlInclude(typeof(TestAttributeDefinition))]
    [XmlInclude(typeof(ChoiceTypeDefinition))]
    [XmlInclude(typeof(EnumerationTypeDefinition))]
    [XmlInclude(typeof(ComplexTypeDefinition))]
    [XmlInclude(typeof(TestActionDefinition))]
    [XmlInclude(typeof(WebElementActionDefinition))]
    [XmlInclude(typeof(MouseOutActionDefinition))]
    [XmlInclude(typeof(MouseOverActionDefinition))]
    [XmlInclude(typeof(GetElementPropertiesActionDefinition))]
    [XmlInclude(typeof(SetValueActionDefinition))]
    [XmlInclude(typeof(ClickActionDefinition))]
    [XmlInclude(typeof(AssertActionDefinition))]
    [XmlInclude(typeof(TestFunctionParameterDefinition))]
    [XmlInclude(typeof(TestActionAttributeDefinition))]
    [XmlInclude(typeof(GroupObject))]
    [XmlInclude(typeof(TestActionGroup))]
    [XmlIncludeAttribute(typeof(WebElementDefinitionOverride))]
    [XmlIncludeAttribute(typeof(WebElementDefinition))]
    [XmlIncludeAttribute(typeof(RepetitionGroup))]
    [XmlIncludeAttribute(typeof(WebGridColumnDefinition))]
    [XmlIncludeAttribute(typeof(WebGridDefinition))]
    [XmlIncludeAttribute(typeof(WebTableCellDefinition))]
    [XmlIncludeAttribute(typeof(WebTableRowDefinition))]
    [XmlIncludeAttribute(typeof(WebTableDefinition))]
    [XmlIncludeAttribute(typeof(WebSpanDefinition))]
    [XmlIncludeAttribute(typeof(WebLabelDefinition))]
    [XmlIncludeAttribute(typeof(WebInputElementDefinition))]
    [XmlIncludeAttribute(typeof(WebRadioButtonDefinition))]
    [XmlIncludeAttribute(typeof(WebSelectDefinition))]
    [XmlIncludeAttribute(typeof(WebCheckBoxDefinition))]
    [XmlIncludeAttribute(typeof(WebTextBoxDefinition))]
    [XmlIncludeAttribute(typeof(WebLookupDefinition))]
    [XmlIncludeAttribute(typeof(WebLinkDefinition))]
    [XmlIncludeAttribute(typeof(WebButtonDefinition))]
    [XmlIncludeAttribute(typeof(WebFlatTreeDefinition))]
    [XmlIncludeAttribute(typeof(WebTdDefinition))]
    [XmlIncludeAttribute(typeof(WebPageDefinition))]
    [XmlIncludeAttribute(typeof(WebElementLocatorBase))]
    [XmlIncludeAttribute(typeof(TestIDWebElementLocatorDefinition))]
    [XmlIncludeAttribute(typeof(CodeExpressionElementPlaceHolder))]
    [XmlIncludeAttribute(typeof(IDWebElementLocatorDefinition))]
    [XmlIncludeAttribute(typeof(TableWebElementLocatorDefinition))]
    [XmlIncludeAttribute(typeof(AttributeElementPlaceHolder))]
    [XmlIncludeAttribute(typeof(ElementLocatorPlaceHolder))]
    [XmlRootAttribute(IsNullable = true, Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [XmlType(Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    public partial class LanguageObject  : LanguageObjectGenerated
    {
        [XmlIgnore]
        public string Id
        { get { return Name; } }

        private TestActionGroupCollection _allGroups;

        [XmlIgnore]
        public TestActionGroupCollection AllGroups
        {
            get { return _allGroups; }
            set { _allGroups = value; }
        }

        private ValidationMessageList _msgs = null;
        private bool _validated = false;
        public ValidationMessageList Validate()
        {
            if (!_validated)
            {
                _msgs = new ValidationMessageList();
                _msgs.Owner = this;
                _msgs.InnerMessages = new List<ValidationMessageList>();
                if (string.IsNullOrEmpty(Name)) _msgs.Add(new ValidationMessage() { Text = "Objecto sem nome!", MessageType = ValidationMessageType.Error});
                AddValidationMessages(_msgs);

                _validated = true;

            }
            return _msgs;
        }
        protected virtual void AddValidationMessages( ValidationMessageList msgs)
        {

        }
    }
}
