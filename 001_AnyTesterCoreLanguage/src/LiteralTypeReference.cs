namespace AnyTester.Core.Language {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class LiteralTypeReference : LiteralTypeReferenceGenerated {
        public override string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups) {
            return this.Type;
        }
    }
}
