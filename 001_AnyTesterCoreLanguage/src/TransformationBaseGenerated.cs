namespace AnyTester.Core.Language {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlIncludeAttribute(typeof(EnumerationToIntegerTransformation))]
    [XmlIncludeAttribute(typeof(EnumerationToDescriptionTransformation))]
    [XmlIncludeAttribute(typeof(DescriptionToEnumerationTransformation))]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [XmlIncludeAttribute(typeof(LabelToEnumerationTransformation))]
    [XmlIncludeAttribute(typeof(CodeExpressionTransformation))]
    [XmlIncludeAttribute(typeof(EnumerationToLabelTransformation))]
    [XmlIncludeAttribute(typeof(IntegerToEnumerationTransformation))]
    public class TransformationBaseGenerated {
    }
}
