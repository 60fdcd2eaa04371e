using System.Xml.Serialization;

namespace AnyTester.Core.Language
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.0")]
    [XmlInclude(typeof(TestTypeAttributeReference))]
    [XmlInclude(typeof(TestAttributeReference))]
    [XmlInclude(typeof(AttributeReference))]
    [XmlInclude(typeof(PrimitiveTypeReference))]
    [XmlInclude(typeof(LiteralTypeReference))]
    [XmlInclude(typeof(ContextVariableAttributeType))]
    [XmlInclude(typeof(ReferenceBase))]
    [XmlInclude(typeof(TestTypeReference))]
    [XmlRoot(IsNullable = true, Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    [XmlType(Namespace = "http://www.vendor.example/mdastudio/models/testsModel")]
    public partial class TestAttributeDefinitionType  : TestAttributeDefinitionTypeGenerated
    {
    }
}
