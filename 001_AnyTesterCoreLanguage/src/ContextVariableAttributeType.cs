namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class ContextVariableAttributeType : ContextVariableAttributeTypeGenerated {

        [XmlIgnore]
        public override bool Initialize {
            get {
                return false;
            }
            set {

            }
        }

        [XmlIgnore]
        public override bool IsList {
            get {
                return false;
            }
            set {

            }
        }

        public override string GetCSharpTestAttributeType(TestActionGroup currentGroup, ITestAttributeDefinition att, TestActionGroupCollection groups) {
            return "Int32TestAttribute";
        }
    }
}
